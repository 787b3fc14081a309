/*
 * Handles the reply to one RPC request, identified by its RpcRequestId, service and method;
 * OnResponseReceived reports a bool result.
 */
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IRpcResponseHandler
    {
        RpcRequestId Id { get; set; }
        string Method { get; }
        string ServiceName { get; }

        bool OnResponseReceived(RpcResponse response);
    }
}
