/*
 * Holds the request id, service and method of one call and accepts its RpcResponse, returning a
 * bool.
 */
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IRpcResponseHandler
    {
        RpcRequestId Id { get; set; }

        string ServiceName { get; }

        string Method { get; }

        bool OnResponseReceived(RpcResponse response);
    }
}
