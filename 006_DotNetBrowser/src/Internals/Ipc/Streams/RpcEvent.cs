/*
 * Backs a .NET event with an engine event stream and counts subscribers rather than tracking each
 * handler. The SubscriptionCount setter calls Subscribe only when the count crosses between zero
 * and a positive value. The first such crossing creates the stream call and waits for it to open.
 * Every crossing sends a subscribe or unsubscribe request for SubscriptionId and waits for the
 * reply. Each pushed event arrives parsed as TMessage and goes to Handler, either on the receiving
 * thread or through the provider's task factory.
 */
using System;
using DotNetBrowser.Event.Internal.Rpc;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    /// <summary>
    /// An event of the engine. The stream is opened and subscribed when the subscription count
    /// rises above zero, and unsubscribed when it falls back to zero. Without an
    /// EventTaskFactoryProvider the handler runs on the thread that received the event.
    /// </summary>
    internal class RpcEvent<TMessage> : ConnectionStateListener, IRpcEvent<TMessage>
        where TMessage : class, IMessage, IMessage<TMessage>, new()
    {
        private readonly string method;
        private readonly string serviceName;
        private readonly object subscriptionLock = new object();
        private RpcBidirectionalStreamingCall<EventSubscription, TMessage> call;
        private int subscriptionCount;

        public RpcEvent(IConnection connection, string serviceName, string method,
                        IMessage defaultSubscriptionId, bool observeConnectionClosed)
            : base(connection, observeConnectionClosed)
        {
            this.serviceName = serviceName;
            this.method = method;
            SubscriptionId = defaultSubscriptionId;
        }

        public EventTaskFactoryProvider EventTaskFactoryProvider { get; set; }

        public Action<TMessage> Handler { get; set; }

        /// <summary>
        /// Blocks until the engine has answered a subscription change, so no event sent after it
        /// is missed.
        /// </summary>
        public int SubscriptionCount
        {
            get => subscriptionCount;
            set
            {
                lock (subscriptionLock)
                {
                    // Only crossings matter: going from 0 to 1 subscribes, 1 to 2 sends nothing,
                    // and 2 to 0 unsubscribes. Zero and negative values both count as
                    // unsubscribed.
                    bool subscribed = subscriptionCount > 0;
                    subscriptionCount = value;
                    if (subscribed != value > 0)
                    {
                        Subscribe(value > 0);
                    }
                }
            }
        }

        public IMessage SubscriptionId { get; set; }

        protected override void PerformDisposing()
        {
            call?.Dispose();
            call = null;
            base.PerformDisposing();
        }

        private void OnMessage(StreamMessage streamMessage, TMessage message)
        {
            // Read once, so the null check and the use below see the same provider even if the
            // property changes concurrently.
            EventTaskFactoryProvider provider = EventTaskFactoryProvider;
            if (provider == null)
            {
                Handler?.Invoke(message);
                return;
            }

            // Handler is read again when the task runs, so a handler cleared in the meantime is
            // skipped.
            provider.EventTaskFactory.StartNew(() => Handler?.Invoke(message));
        }

        private void Subscribe(bool subscribe)
        {
            // No request is sent after disposal, and no stream is opened only to unsubscribe.
            if (IsDisposed || Connection.IsDisposed || (call == null && !subscribe))
            {
                return;
            }

            if (call == null)
            {
                // The stream's parser creates TMessage instances, so OnMessage receives them
                // already typed.
                call = new RpcBidirectionalStreamingCall<EventSubscription, TMessage>(
                        Connection, serviceName, method, new MessageParser<TMessage>(() => new TMessage()));
                call.ResponseStream.Handler = OnMessage;
                // Waiting for the open reply here keeps the subscription request behind it.
                call.Initialize().WaitResult();
            }

            // An event without a target is subscribed with an empty Any.
            Any id = SubscriptionId == null ? new Any() : Any.Pack(SubscriptionId);
            EventSubscription subscription = subscribe
                                                 ? new EventSubscription {Subscribe = id}
                                                 : new EventSubscription {Unsubscribe = id};
            // A refusal is only logged, and the count keeps its new value.
            if (!call.RequestStream.WriteSubscriptionRequestAsync(subscription, subscribe).WaitResult())
            {
                Log.Warning("The Chromium engine refused to change the subscription to {0}.{1}",
                            serviceName, method);
            }
        }
    }
}
