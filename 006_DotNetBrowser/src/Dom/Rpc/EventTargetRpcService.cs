/*
 * Wraps the remote calls of one DOM event target, named by a frame id and a node id, and receives
 * the page's event callbacks for it. Adding a listener, removing one and dispatching an event each
 * send a request carrying the same target info and wait for the reply. Events from the page arrive
 * through OnProcessEvent, which hands each request to the EventReceived delegate. A listener must
 * be added first, because that is where the event subscription is switched on.
 */
using System;
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;

namespace DotNetBrowser.Dom.Rpc
{
    /// <summary>
    /// The calls of a DOM event target: listeners and dispatch. The events that reach this target's
    /// listeners come back through <see cref="EventReceived"/>, which is called on the IPC thread.
    /// </summary>
    internal class EventTargetRpcService : RpcServiceBase<IEventTargetCommands, IEventTargetCallbacks>,
        IEventTargetCallbacks
    {
        /// <summary>
        /// Frame and node ids sent with every request; the same instance is also the default target
        /// of the commands.
        /// </summary>
        private readonly EventTargetInfo target;

        public EventTargetRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : this(new EventTargetInfo {FrameId = frameId, NodeId = nodeId}, connection)
        {
        }

        private EventTargetRpcService(EventTargetInfo target, IConnection connection)
            : base(connection, new EventTargetCommands(connection, target, new RpcCommandsStub.Parameters(false, null)),
                   new EventTargetCallbacks(), true)
        {
            this.target = target;
            // Routes incoming callbacks, such as OnProcessEvent, to this instance.
            Callbacks.Implementation = this;
        }

        public Action<ProcessEvent.Types.Request> EventReceived { get; set; }

        /// <summary>
        /// Events reach this target only while it has listeners.
        /// </summary>
        public EventListenerId AddEventListener(EventType type, bool useCapture)
        {
            // Switched on before the request is sent; the reply is the listener id that
            // RemoveEventListener needs later.
            Commands.OnProcessEvent.SubscriptionEnabled = true;
            return Commands.AddEventListener(new AddEventListenerRequest
            {
                EventTargetInfo = target, EventType = type, UseCapture = useCapture
            }).WaitResult();
        }

        public void RemoveEventListener(EventType type, bool useCapture, EventListenerId listenerId)
        {
            Commands.RemoveEventListener(new RemoveEventListenerRequest
            {
                EventTargetInfo = target, EventType = type, UseCapture = useCapture, EventListenerId = listenerId
            }).WaitResult();
        }

        public bool DispatchEvent(EventId eventId)
        {
            // The bool comes from the Value field of the page's reply.
            return Commands.DispatchEvent(new DispatchEventRequest {EventTargetInfo = target, EventId = eventId})
                           .WaitResult().Value;
        }

        public ProcessEvent.Types.Response OnProcessEvent(ProcessEvent.Types.Request request)
        {
            // With no handler set the event is dropped, yet an empty response still goes back to
            // the page.
            EventReceived?.Invoke(request);
            return new ProcessEvent.Types.Response();
        }
    }
}
