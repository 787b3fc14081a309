using System;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc
{
    /// <summary>
    /// One outgoing channel. The reply to each request is delivered to replyReceived instead of
    /// being returned; a reply with the failed status goes to failed instead.
    /// </summary>
    internal interface IChannelWriter : IDisposable
    {
        ConnectionType ConnectionType { get; }

        string Id { get; }

        void Send(RpcRequest request, Action<RpcResponse> replyReceived, Action<Exception> failed);
    }
}
