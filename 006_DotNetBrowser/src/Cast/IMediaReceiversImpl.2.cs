/*
 * Adds internal access to the receivers as a mutable list of RPC service objects, and removal of a
 * receiver by id.
 */
using System.Collections.Generic;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.ContextMenu.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Cast
{
    internal interface IMediaReceiversImpl : IMediaReceivers
    {
        List<MediaReceiverRpcService> All { get; }

        void RemoveMediaReceiver(MediaReceiverId receiverId);
    }
}
