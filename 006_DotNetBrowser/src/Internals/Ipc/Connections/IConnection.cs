/*
 * One typed, identified IPC connection that sends RPC requests with optional reply and failure
 * callbacks, both null by default. It can also be switched into and out of a nested mode.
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
        
        void Send(RpcRequest rpcRequest,
            Action<RpcResponse> responseHandler = null,
            Action<Exception> failed = null);
        
        void EnterNestedMode();

        void ExitNestedMode();
    }
}
