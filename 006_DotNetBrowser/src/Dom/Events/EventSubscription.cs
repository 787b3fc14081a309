/*
 * Holds one page event listener for a single event type and capture choice on a target service. It
 * keeps the id that the service returned, so the same listener can be removed later.
 */
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Internal.Rpc;
using RpcEventType = DotNetBrowser.Dom.Event.Internal.Rpc.EventType;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The page listener behind an <see cref="Event"/> of a node: added with the first handler,
    /// removed with the last.
    /// </summary>
    internal class EventSubscription : Event.IEventSubscription
    {
        private readonly EventTargetRpcService target;
        /// <summary>
        /// Id returned by AddEventListener; null means no page listener is held.
        /// </summary>
        private EventListenerId listenerId;

        public EventSubscription(EventTargetRpcService target, EventType eventType, bool useCapture)
        {
            this.target = target;
            EventType = eventType;
            UseCapture = useCapture;
        }

        public EventType EventType { get; }

        public Event Event { get; set; }

        public bool Subscribed => listenerId != null;

        public bool UseCapture { get; }

        public void Subscribe()
        {
            listenerId = target.AddEventListener(new RpcEventType {Value = EventType.Value}, UseCapture);
        }

        public void Unsubscribe()
        {
            target.RemoveEventListener(new RpcEventType {Value = EventType.Value}, UseCapture, listenerId);
            // Clearing the id makes Subscribed false, so a later Dispose skips the removal.
            listenerId = null;
        }

        public void Dispose()
        {
            // Removal is skipped when nothing is held or when the target service is already
            // disposed.
            if (Subscribed && !target.IsDisposed)
            {
                Unsubscribe();
            }
        }
    }
}
