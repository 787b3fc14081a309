using System.Collections.Generic;
using Rpc = DotNetBrowser.Cast.Internal.Rpc;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Internal view of receivers, adding removal by ID and access to receiver services.
    /// </summary>
    internal interface IMediaReceiversImpl : IMediaReceivers
    {
        void RemoveMediaReceiver(DotNetBrowser.Internal.Rpc.MediaReceiverId receiverId);

        /// <summary>
        /// Returns all discovered media receivers.
        /// </summary>
        /// <returns>All discovered media receivers.</returns>
        List<MediaReceiverRpcService> All { get; }
    }
}
