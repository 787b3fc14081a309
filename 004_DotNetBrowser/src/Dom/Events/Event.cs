using System;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The Document Object Model (DOM) is the primary programming interface for
    /// HTML. It is an abstract, object-oriented representation of the HTML document that
    /// includes methods to navigate through and manipulate the content. DotNetBrowser's
    /// DOM model is compliant with W3C specification for DOM Level 0, DOM Level 1, DOM
    /// Level 2 and DOM Level 3.
    /// The following browser events are currently supported: click, keydown, keyup,
    /// keypress, dblclick, mouseup, mousedown, mouseover, mouseout, resize, scroll, focus,
    /// blur, submit, reset, change, unload, select and error. You can subscribe to browser
    /// events by calling the code of type addXXXEventHandler.
    /// </summary>
    public sealed class Event
    {
        private readonly IEventSubscription subscription;

        /// <summary>
        /// Gets type of Event.
        /// </summary>
        public EventType EventType => subscription.EventType;

        /// <summary>
        /// Gets a Boolean indicating whether the event catching should be performed in the capturing phase.
        /// </summary>
        public bool UseCapture => subscription.UseCapture;

        /// <summary>
        /// The handler delegate is changed only under guard, through the add and remove accessors.
        /// </summary>
        internal EventHandler<DomEventArgs> Handler { get; set; }

        internal bool HasListeners
        {
            get
            {
                // The read is locked so that it sees the handler consistently with concurrent add
                // and remove calls.
                lock (guard)
                {
                    return Handler != null;
                }
            }
        }

        /// <summary>
        /// Subscribes for events.
        /// </summary>
        public event EventHandler<DomEventArgs> EventReceived
        {
            add
            {
                lock (guard)
                {
                    if (value == null)
                    {
                        throw new ArgumentException("The Handler cannot be null.");
                    }

                    // The native subscription is made only when the first handler arrives, so
                    // there is at most one subscription however many handlers are added.
                    if (Handler == null && !subscription.Subscribed)
                    {
                        subscription.Subscribe();
                    }

                    // The handler is combined after subscribing, so if Subscribe throws, no
                    // handler has been added.
                    Handler = (EventHandler<DomEventArgs>) Delegate.Combine(Handler, value);
                }
            }
            remove
            {
                lock (guard)
                {
                    // A null value throws before Remove runs, so the handler is left unchanged.
                    Handler = (EventHandler<DomEventArgs>) Delegate.Remove(Handler,
                        value ?? throw new ArgumentException("The Handler cannot be null."));

                    // Once the last handler is removed, the native subscription is released, so
                    // events stop arriving.
                    if (Handler == null && subscription.Subscribed)
                    {
                        subscription.Unsubscribe();
                    }
                }
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the guard already exists by the
        /// time subscription.Event is assigned.
        /// </summary>
        private readonly object guard = new object();

        internal Event(IEventSubscription subscription)
        {
            this.subscription = subscription;
            // The back-reference lets the subscription reach this Event, so it can deliver
            // incoming events through Raise.
            subscription.Event = this;
        }

        /// <summary>
        /// Subscribes for events.
        /// </summary>
        public static Event operator +(Event evt, EventHandler<DomEventArgs> handler)
        {
            // Returning the same instance allows the "evt += handler" syntax without replacing the
            // Event.
            evt.EventReceived += handler;
            return evt;
        }

        /// <summary>
        /// Unsubscribes from events.
        /// </summary>
        public static Event operator -(Event node, EventHandler<DomEventArgs> handler)
        {
            node.EventReceived -= handler;
            return node;
        }

        internal void Raise(DomEventArgs args)
        {
            lock (guard)
            {
                // Handlers run while the lock is held, so a handler that adds or removes on
                // another thread will wait, and a handler that re-enters on the same thread
                // succeeds because the lock is re-entrant.
                Handler?.Invoke(this, args);
            }
        }

        internal interface IEventSubscription : IDisposable
        {
            EventType EventType { get; }

            Event Event { get; set; }

            bool Subscribed { get; }

            bool UseCapture { get; }

            void Subscribe();

            void Unsubscribe();
        }
    }
}
