using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    /// <summary>
    /// One stream of a service method. Every request of the stream carries the id of the request
    /// that opened it. The engine answers the open, subscribe, unsubscribe and close stages in
    /// kind, in the order they were sent, and pushes its messages on the same id.
    /// </summary>
    internal class RpcBidirectionalStreamingCall<TRequest, TResponse> : ObservedDisposableBase,
        IRpcBidirectionalStreamingCall<TRequest, TResponse>, IAsyncStreamWriter<TRequest>,
        IStreamReader<TResponse>, IRpcResponseHandler
        where TRequest : class, IMessage
        where TResponse : class, IMessage
    {
        private readonly IConnection connection;
        private readonly MessageParser parser;
        private readonly Queue<TaskCompletionSource<bool>> subscriptions = new Queue<TaskCompletionSource<bool>>();
        private TaskCompletionSource<bool> closing;
        private TaskCompletionSource<bool> opening;

        public RpcBidirectionalStreamingCall(IConnection connection, string serviceName, string method,
                                             MessageParser parser)
        {
            this.connection = connection;
            this.parser = parser;
            ServiceName = serviceName;
            Method = method;
            Id = Ipc.Id.Generate();
        }

        public Action<StreamMessage, TResponse> Handler { get; set; }

        public RpcRequestId Id { get; set; }

        public string Method { get; }

        public IAsyncStreamWriter<TRequest> RequestStream => this;

        public IStreamReader<TResponse> ResponseStream => this;

        public string ServiceName { get; }

        public Task CompleteAsync()
        {
            lock (subscriptions)
            {
                if (closing == null)
                {
                    RpcRequest request = CreateRequest(new StreamData {CloseStream = new Empty()});
                    RpcLogging.LogCloseStreamRequest(request);
                    closing = new RpcTaskCompletionSource<bool>(request, null);
                    Send(request, closing);
                }

                return closing.Task;
            }
        }

        /// <summary>
        /// Opens the stream. The task fails if the engine refuses it.
        /// </summary>
        public Task Initialize()
        {
            RpcRequest request = CreateRequest(new StreamData {OpenStream = new Empty()});
            RpcLogging.LogOpenStreamRequest(request);
            opening = new RpcTaskCompletionSource<bool>(request, null);
            return Send(request, opening).Task;
        }

        public bool OnResponseReceived(RpcResponse response)
        {
            StreamData data = response.StreamData;
            if (data == null)
            {
                return false;
            }

            bool succeeded = data.Status == Status.Ok;
            switch (data.StageCase)
            {
                case StreamData.StageOneofCase.OpenStream:
                    RpcLogging.LogOpenStreamResponse(Id, ServiceName, Method, response);
                    if (!succeeded)
                    {
                        opening.TrySetException(new InvalidOperationException(
                                                        $"The Chromium engine refused the {ServiceName}.{Method} stream."));
                    }

                    opening.TrySetResult(true);
                    break;
                case StreamData.StageOneofCase.Subscribe:
                case StreamData.StageOneofCase.Unsubscribe:
                    RpcLogging.LogSubscriptionResponse(Id, ServiceName, Method, succeeded);
                    TaskCompletionSource<bool> subscription = null;
                    lock (subscriptions)
                    {
                        if (subscriptions.Count > 0)
                        {
                            subscription = subscriptions.Dequeue();
                        }
                    }

                    subscription?.TrySetResult(succeeded);
                    break;
                case StreamData.StageOneofCase.Message:
                    var message = (TResponse) parser.ParseFrom(data.Message.Bytes);
                    RpcLogging.LogClientStreamResponse(response, data.Message.Id, ServiceName, Method, message);
                    Handler?.Invoke(data.Message, message);
                    break;
                case StreamData.StageOneofCase.CloseStream:
                    RpcLogging.LogCloseStreamResponse(Id, ServiceName, Method, response);
                    closing?.TrySetResult(succeeded);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Sends a message on the stream. A reply to a message of the engine carries the id of that
        /// message. Nothing answers a message, so the task is complete once it is sent.
        /// </summary>
        public Task WriteAsync(TRequest message, StreamMessage originalMessage = null)
        {
            var streamMessage = new StreamMessage
            {
                Id = originalMessage?.Id ?? 0,
                Bytes = message.ToByteString()
            };
            RpcLogging.LogClientStreamRequest(Id, streamMessage.Id, ServiceName, Method, message);
            connection.Send(CreateRequest(new StreamData {Message = streamMessage}));
            return Task.FromResult(true);
        }

        /// <summary>
        /// The task gives whether the engine accepted the subscription.
        /// </summary>
        public Task<bool> WriteSubscriptionRequestAsync(TRequest subscriptionMessage, bool subscribe)
        {
            var streamMessage = new StreamMessage {Bytes = subscriptionMessage.ToByteString()};
            RpcRequest request = CreateRequest(subscribe
                                                   ? new StreamData {Subscribe = streamMessage}
                                                   : new StreamData {Unsubscribe = streamMessage});
            RpcLogging.LogSubscriptionRequest(request);
            // Queued and sent under one lock, so the queue keeps the order of the replies.
            lock (subscriptions)
            {
                TaskCompletionSource<bool> subscription =
                        Send(request, new RpcTaskCompletionSource<bool>(request, null));
                subscriptions.Enqueue(subscription);
                return subscription.Task;
            }
        }

        protected override void PerformDisposing()
        {
            if (opening != null && !connection.IsDisposed)
            {
                CompleteAsync();
            }

            base.PerformDisposing();
        }

        private RpcRequest CreateRequest(StreamData data) => new RpcRequest
        {
            Id = Id,
            ServiceName = ServiceName,
            MethodName = Method,
            StreamData = data
        };

        /// <summary>
        /// The stage's task is stored before the request is sent, because the reply may arrive on
        /// the reader thread before Send returns.
        /// </summary>
        private TaskCompletionSource<bool> Send(RpcRequest request, TaskCompletionSource<bool> tcs)
        {
            connection.Send(request, response => OnResponseReceived(response), e => tcs.TrySetException(e));
            return tcs;
        }
    }
}
