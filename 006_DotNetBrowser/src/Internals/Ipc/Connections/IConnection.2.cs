/*
 * Typed, identified connection that sends RPC requests. Both the reply and failure handlers
 * default to null, so a caller may send without observing either.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Connections
{
    internal interface IConnection : IDisposable, IAutoDisposable
    {
        ConnectionType ConnectionType { get; }
        ConnectionId Id { get; }
        void EnterNestedMode();
        void ExitNestedMode();
        void Send(RpcRequest rpcRequest, Action<RpcResponse> responseHandler = null, Action<Exception> failed = null);
    }
}
