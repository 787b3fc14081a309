/*
 * Lets the Chromium engine call into .NET and wait for the answer, over one bidirectional stream
 * per callback. Setting SubscriptionEnabled opens the stream on first use and waits for the engine
 * to acknowledge it. It then sends a subscribe or unsubscribe message for TargetId and waits for
 * that reply too. Each message the engine pushes goes to OnMessage, which runs Answer on a pool
 * thread; Answer calls Handler and writes the response back with the id of the engine's message.
 * One parser reads the incoming messages and also builds the outgoing ones.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    /// <summary>
    /// A callback of the engine, which waits for the answer. The stream is opened when the
    /// subscription is first enabled. Each request is handled on a pool thread in nested mode, so
    /// the handler may call the engine while the engine waits for its answer.
    /// </summary>
    internal class RpcCallback<TIdentifier, TRequest, TResponse> : ConnectionStateListener,
        IRpcCallback<TIdentifier, TRequest, TResponse>
        where TIdentifier : class, IMessage
        where TRequest : class, IMessage, new()
        where TResponse : class, IMessage, new()
    {
        private readonly string method;
        private readonly MessageParser parser;
        private readonly string serviceName;
        private readonly object subscriptionLock = new object();
        /// <summary>
        /// Null until the first subscription. Once created, the stream stays open across
        /// unsubscribe and resubscribe, and only disposing this object disposes and clears it.
        /// </summary>
        private RpcBidirectionalStreamingCall<IMessage, IMessage> call;
        private bool subscriptionEnabled;

        public RpcCallback(IConnection connection, string serviceName, string method,
                           MessageParser callbackMessageParser, bool observeConnectionClosed)
            : base(connection, observeConnectionClosed)
        {
            this.serviceName = serviceName;
            this.method = method;
            parser = callbackMessageParser;
        }

        public Func<TRequest, TResponse> Handler { get; set; }

        /// <summary>
        /// Blocks until the engine has answered the change.
        /// </summary>
        public bool SubscriptionEnabled
        {
            get => subscriptionEnabled;
            set
            {
                lock (subscriptionLock)
                {
                    // The lock serialises changes, and the comparison means that setting the
                    // current value again sends nothing.
                    if (subscriptionEnabled != value)
                    {
                        subscriptionEnabled = value;
                        Subscribe(value);
                    }
                }
            }
        }

        public TIdentifier TargetId { get; set; }

        protected override void PerformDisposing()
        {
            call?.Dispose();
            call = null;
            base.PerformDisposing();
        }

        private void Answer(StreamMessage streamMessage, IRpcCallbackMessage<TIdentifier, TRequest, TResponse> request)
        {
            TResponse response = null;
            // Nested mode lasts only as long as the handler, so the handler can call the engine
            // while the engine is blocked on this answer. The finally block leaves nested mode
            // even when the handler throws.
            Connection.EnterNestedMode();
            try
            {
                // A null Handler or a thrown exception leaves response null, and the default
                // response replaces it below.
                response = Handler?.Invoke(request.Request);
            }
            catch (Exception e)
            {
                Log.Severe($"The {serviceName}.{method} handler failed.", e);
            }
            finally
            {
                Connection.ExitNestedMode();
            }

            // A missing answer is sent as the default response, so the engine does not wait.
            IRpcCallbackMessage<TIdentifier, TRequest, TResponse> answer = CreateMessage();
            answer.Target = request.Target;
            answer.Response = response ?? new TResponse();
            // Passing the engine's message makes the answer carry that message's id. If the stream
            // was disposed in the meantime, nothing is sent.
            call?.RequestStream.WriteAsync(answer, streamMessage);
        }

        /// <summary>
        /// Parsing empty bytes gives a new message of the parser's type with every field at its
        /// default, ready to fill in.
        /// </summary>
        private IRpcCallbackMessage<TIdentifier, TRequest, TResponse> CreateMessage() =>
                (IRpcCallbackMessage<TIdentifier, TRequest, TResponse>) parser.ParseFrom(ByteString.Empty);

        private void OnMessage(StreamMessage streamMessage, IMessage message)
        {
            var request = (IRpcCallbackMessage<TIdentifier, TRequest, TResponse>) message;
            // Running Answer on a pool thread keeps the thread that delivers stream messages free
            // while the handler runs.
            Task.Run(() => Answer(streamMessage, request));
        }

        private void Subscribe(bool subscribe)
        {
            // No request is sent once this object or its connection is disposed, and no stream is
            // opened only to unsubscribe.
            if (IsDisposed || Connection.IsDisposed || (call == null && !subscribe))
            {
                return;
            }

            if (call == null)
            {
                call = new RpcBidirectionalStreamingCall<IMessage, IMessage>(Connection, serviceName, method, parser);
                call.ResponseStream.Handler = OnMessage;
                // Blocks until the engine answers the open request, so the subscription request
                // always follows that answer.
                call.Initialize().WaitResult();
            }

            IRpcCallbackMessage<TIdentifier, TRequest, TResponse> subscription = CreateMessage();
            subscription.Target = TargetId;
            subscription.Subscribe = subscribe;
            // A refusal is only logged, and SubscriptionEnabled keeps the value it was set to.
            if (!call.RequestStream.WriteSubscriptionRequestAsync(subscription, subscribe).WaitResult())
            {
                Log.Warning("The Chromium engine refused to change the subscription to {0}.{1}",
                            serviceName, method);
            }
        }
    }
}
