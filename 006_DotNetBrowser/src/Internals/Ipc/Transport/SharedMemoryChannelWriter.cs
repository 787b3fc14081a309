/*
 * Turns RPC requests into packets on one shared memory channel and matches each reply packet to
 * its handlers by request id. Send registers the handlers before the packet goes out.
 * OnPacketReceived parses each response, looks up or removes the entry for its id, and calls
 * either the failure handler or the reply handler.
 */
using System;
using System.Collections.Concurrent;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Logging;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc.Transport
{
    /// <summary>
    /// Sends requests over a shared memory channel and routes each response by its request id. A
    /// command's handler is removed by its response. A stream's handler stays until the stream is
    /// closed, because every message of the stream carries the id of the request that opened it.
    /// </summary>
    internal class SharedMemoryChannelWriter : IChannelWriter
    {
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        /// <summary>
        /// Keyed by the integer value of the request id. An entry lasts until its command response
        /// arrives, its stream is closed, or Dispose runs.
        /// </summary>
        private readonly ConcurrentDictionary<int, PendingRequest> pendingRequests =
                new ConcurrentDictionary<int, PendingRequest>();

        private readonly SharedMemory sharedMemory;

        public SharedMemoryChannelWriter(SharedMemory sharedMemory)
        {
            this.sharedMemory = sharedMemory;
            sharedMemory.PacketReceived += OnPacketReceived;
        }

        public ConnectionType ConnectionType => sharedMemory.ConnectionType;

        public string Id => sharedMemory.Id;

        public void Send(RpcRequest request, Action<RpcResponse> replyReceived, Action<Exception> failed)
        {
            if (replyReceived != null)
            {
                // Registered before sending, because the reply can arrive before Send returns. A
                // request with the same id replaces the earlier entry, and requests without a
                // reply handler are never tracked.
                pendingRequests[request.Id.Value] = new PendingRequest(request, replyReceived, failed);
            }

            sharedMemory.Send(request.ToByteArray());
        }

        public void Dispose()
        {
            sharedMemory.PacketReceived -= OnPacketReceived;
            sharedMemory.Dispose();
            // Pending handlers are dropped without being called, so their callers get neither a
            // reply nor a failure from here.
            pendingRequests.Clear();
        }

        public override string ToString() => $"{ConnectionType}:{Id}";

        private void OnPacketReceived(byte[] packet)
        {
            RpcResponse response = RpcResponse.Parser.ParseFrom(packet);
            // A response without a request id is looked up as 0.
            int id = response.RequestId?.Value ?? 0;
            PendingRequest pending;
            // Stream stages other than close keep the entry, so open, subscribe and message
            // replies leave the stream's handler in place. A close reply, or any response that is
            // not stream data, removes it.
            bool found = response.DataCase == RpcResponse.DataOneofCase.StreamData &&
                         response.StreamData.StageCase != StreamData.StageOneofCase.CloseStream
                                 ? pendingRequests.TryGetValue(id, out pending)
                                 : pendingRequests.TryRemove(id, out pending);
            if (!found)
            {
                Log.Warning("No handler for the response to request {0}", id);
                return;
            }

            // Only a failed command response becomes an exception. With no failure handler it is
            // logged, and the reply handler is not called.
            if (response.DataCase == RpcResponse.DataOneofCase.ResponseData &&
                response.ResponseData.Status == Status.Failed)
            {
                var exception = new InvalidOperationException(
                        $"The Chromium engine failed to process {pending.Request.ServiceName}." +
                        $"{pending.Request.MethodName}.");
                if (pending.Failed == null)
                {
                    Log.Severe(exception.Message, exception);
                    return;
                }

                pending.Failed(exception);
                return;
            }

            // Every other response goes to the reply handler, including a stream stage with a
            // failed status, which that handler interprets.
            pending.ReplyReceived(response);
        }

        private sealed class PendingRequest
        {
            public PendingRequest(RpcRequest request, Action<RpcResponse> replyReceived, Action<Exception> failed)
            {
                Request = request;
                ReplyReceived = replyReceived;
                Failed = failed;
            }

            public Action<Exception> Failed { get; }

            public Action<RpcResponse> ReplyReceived { get; }

            public RpcRequest Request { get; }
        }
    }
}
