/*
 * Wraps a channel writer as a connection and sends RPC requests through it. Before each request
 * goes out, it records whether the calling thread is currently in nested mode. Nested mode is
 * tracked per managed thread id in a concurrent dictionary. EnterNestedMode and ExitNestedMode are
 * expected on the same thread. Send errors are logged and passed to the optional failure callback.
 * Disposal disposes the writer and clears the reference, after which sends are dropped.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;
using Rpc = DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Connections
{
    internal class Connection : ObservedDisposableBase, IConnection
    {
        /// <summary>
        /// The key is the managed thread id and the value is unused. Only the presence of the key
        /// marks the thread as nested.
        /// </summary>
        private readonly ConcurrentDictionary<int, bool> threadsInNestedMode =
            new ConcurrentDictionary<int, bool>();

        private IChannelWriter channelWriter;

        private readonly Logger log = LoggerProvider.GetIpcLogger();

        public Connection(IChannelWriter writer)
        {
            channelWriter = writer;
            Id = new ConnectionId {Uuid = writer.Id};
            ConnectionType = writer.ConnectionType;
        }

        public Rpc.ConnectionType ConnectionType { get; }

        public ConnectionId Id { get; }

        public void EnterNestedMode()
        {
            var threadId = Thread.CurrentThread.ManagedThreadId;
            // Entering is not counted. Two entries followed by one exit leave the thread out of
            // nested mode.
            threadsInNestedMode.TryAdd(threadId, true);
            log.Verbose("[Nested mode {0,7} ENTR] Thread:{1}, {2}",
                        ConnectionType, threadId, Id);
        }

        public void ExitNestedMode()
        {
            var threadId = Thread.CurrentThread.ManagedThreadId;
            threadsInNestedMode.TryRemove(threadId, out _);
            log.Verbose("[Nested mode {0,7} EXIT] Thread:{1}, {2}",
                        ConnectionType, threadId, Id);
        }

        public void Send(Rpc.RpcRequest rpcRequest,
                         Action<Rpc.RpcResponse> responseHandler,
                         Action<Exception> failed = null)
        {
            try
            {
                // Requests without RequestData are sent without the flag.
                if (rpcRequest.RequestData != null)
                {
                    var nested = IsInNestedMode();
                    if (nested)
                    {
                        var threadId = Thread.CurrentThread.ManagedThreadId;
                        log.Verbose("[Nested mode {0,7} SEND] Thread:{1}, Command:{2}, {3}",
                                    ConnectionType, threadId, rpcRequest.Id.Value, Id);
                    }

                    // The flag is written in both cases, so it is also explicitly reset to false.
                    rpcRequest.RequestData.Nested = nested;
                }

                // After disposal the writer is null and the request is silently dropped, with no
                // response or failure callback. A failed reply reaches failed.
                channelWriter?.Send(rpcRequest, responseHandler, failed);
            }
            catch (Exception e)
            {
                // Exceptions thrown while sending are wrapped with the service and method name.
                // When failed is null they are only logged.
                var message = "Failed to send RPC request: " + rpcRequest.ServiceName + "." +
                              rpcRequest.MethodName + ".\nCause: " + e.Message;
                log.Severe(message, e);
                failed?.Invoke(new Exception(message, e));
            }
        }

        public override string ToString()
        {
            return $"Connection {ConnectionType},{Id} [{channelWriter}]";
        }

        protected override void PerformDisposing()
        {
            // Clearing the field makes later Send calls skip the writer through the
            // null-conditional call.
            channelWriter.Dispose();
            channelWriter = null;
            base.PerformDisposing();
        }

        private bool IsInNestedMode()
        {
            var threadId = Thread.CurrentThread.ManagedThreadId;
            return threadsInNestedMode.ContainsKey(threadId);
        }
    }
}
