/*
 * Writes RPC requests to a string-identified channel of one connection type, each with a required
 * reply callback.
 */
using System;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc
{
    internal interface IChannelWriter : IDisposable
    {
        ConnectionType ConnectionType { get; }
        string Id { get; }

        void Send(RpcRequest request, Action<RpcResponse> replyReceived);
    }
}
