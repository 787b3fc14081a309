/*
 * Writes IPC traffic to one shared IPC logger, one helper per event kind. Each helper passes a
 * fixed tag, the request id, the service and method names and a payload. Tags start with Command
 * for single calls or Stream for streams and subscriptions, followed by a phase: SEND, RECV, OPEN,
 * OPND, SUB, DONE or WARN. Request-side helpers read the id from RpcRequest.Id and response-side
 * helpers read RpcResponse.RequestId, so a call and its reply can be matched in the log. The
 * {0:D4} slot, under standard composite formatting, pads an id such as 7 to 0007.
 */
using System.Diagnostics;
using Rpc = DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals.Ipc
{
    internal static class RpcLogging
    {
        private static readonly RpcLogger Log = LoggerProvider.GetIpcLogger();

        /// <summary>
        /// Logs at the logger's default level even though the tag says WARN, since no
        /// TraceEventType is passed.
        /// </summary>
        public static void LogClientStreamResponseWarning(Rpc.RpcResponse response, string serviceName, string method,
            object message)
        {
            Log.LogRpcMessage("[Stream   {0:D4} WARN]", response.RequestId.Value, serviceName, method, message);
        }

        public static void LogSubscriptionRequest(Rpc.RpcRequest rpcRequest)
        {
            Log.LogRpcMessage("[Stream   {0:D4} SUB ]", rpcRequest.Id.Value, rpcRequest.ServiceName,
                rpcRequest.MethodName, rpcRequest);
        }

        /// <summary>
        /// Logs a text summary of the subscription result instead of a message object.
        /// </summary>
        public static void LogSubscriptionResponse(Rpc.RpcRequestId id, string serviceName, string method, bool result)
        {
            Log.LogRpcMessage("[Stream   {0:D4} SUB ]", id.Value, serviceName, method,
                $"Subscription enabled: {result}");
        }

        /// <summary>
        /// The payload logged is the caller's request object, not the RpcRequest envelope.
        /// </summary>
        internal static void LogClientRequest(Rpc.RpcRequest rpcRequest, object request)
        {
            Log.LogRpcMessage("[Command  {0:D4} SEND]", rpcRequest.Id.Value, rpcRequest.ServiceName,
                rpcRequest.MethodName, request);
        }

        internal static void LogClientRequestWarning(Rpc.RpcRequest rpcRequest, object message)
        {
            // This is the only helper that passes an explicit level, TraceEventType.Warning.
            Log.LogRpcMessage("[Command  {0:D4} WARN]", rpcRequest.Id.Value, rpcRequest.ServiceName,
                rpcRequest.MethodName, message, TraceEventType.Warning);
        }

        /// <summary>
        /// Takes the service and method names from the originating request, because the response
        /// alone doesn't supply them here.
        /// </summary>
        internal static void LogClientResponse(Rpc.RpcResponse rpcResponse, Rpc.RpcRequest rpcRequest, object response)
        {
            LogClientResponse(rpcResponse, rpcRequest.ServiceName, rpcRequest.MethodName, response);
        }

        internal static void LogClientResponse(Rpc.RpcResponse rpcResponse, string serviceName, string method,
            object response)
        {
            Log.LogRpcMessage("[Command  {0:D4} RECV]", rpcResponse.RequestId.Value, serviceName, method, response);
        }

        /// <summary>
        /// Stream send and receive go through LogStreamRpcMessage, which also gets a per-stream
        /// message id; that id may be null.
        /// </summary>
        internal static void LogClientStreamRequest(Rpc.RpcRequestId id, long? streamMessageId, string serviceName,
            string method, object request)
        {
            Log.LogStreamRpcMessage("[Stream   {0:D4} SEND]", id.Value, streamMessageId, serviceName, method, request);
        }

        internal static void LogClientStreamResponse(Rpc.RpcResponse rpcResponse, long? streamMessageId, string serviceName,
            string method, object response)
        {
            Log.LogStreamRpcMessage("[Stream   {0:D4} RECV]", rpcResponse.RequestId.Value, streamMessageId, serviceName,
                method, response);
        }

        internal static void LogCloseStreamRequest(Rpc.RpcRequest rpcRequest)
        {
            // Open and close requests log the whole RpcRequest as their payload.
            Log.LogRpcMessage("[Stream   {0:D4} DONE]", rpcRequest.Id.Value, rpcRequest.ServiceName, rpcRequest.MethodName,
                rpcRequest);
        }

        internal static void LogCloseStreamResponse(Rpc.RpcRequestId id, string serviceName, string method, object response)
        {
            Log.LogRpcMessage("[Stream   {0:D4} DONE]", id.Value, serviceName, method, response);
        }

        internal static void LogOpenStreamRequest(Rpc.RpcRequest rpcRequest)
        {
            Log.LogRpcMessage("[Stream   {0:D4} OPEN]", rpcRequest.Id.Value, rpcRequest.ServiceName, rpcRequest.MethodName,
                rpcRequest);
        }

        internal static void LogOpenStreamResponse(Rpc.RpcRequestId id, string serviceName, string method, object response)
        {
            Log.LogRpcMessage("[Stream   {0:D4} OPND]", id.Value, serviceName, method, response);
        }
    }
}
