/*
 * Represents a DOM event on the .NET side. Its properties are fixed when it is constructed, while
 * its actions are sent back over the owning frame's RPC connection. Bubbles and Cancelable come
 * from the event parameters, and target, current target and phase come from the caller.
 * PreventDefault and StopPropagation each send a request carrying the event id and the frame id.
 */
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Frames;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom.Events
{
    internal class EventBase : RpcServiceBase<IEventCommands, IEventCallbacks>, IEvent, IEventCallbacks
    {
        private readonly DomContext context;
        public FrameRpcService Frame => context.Frame;

        internal EventId Id { get; }

        public bool Bubbles { get; }

        public bool Cancelable { get; }

        public IEventTarget CurrentTarget { get; }

        public EventPhase EventPhase { get; }

        public IEventTarget Target { get; }

        public EventType Type { get; }

        /// <summary>
        /// Used when no targets or phase are known: both targets become null and the phase is the
        /// zero value of EventPhase.
        /// </summary>
        internal EventBase(
            DomContext context,
            EventId id,
            EventType eventType,
            EventParams eventParams
        ) : this(context, id, eventType, null, null, 0, eventParams)
        {
        }
        internal EventBase(
            DomContext context,
            EventId id,
            EventType eventType,
            IEventTarget currentTarget,
            IEventTarget target,
            EventPhase eventPhase,
            EventParams eventParams
        ) : base(
            context.Frame.Connection,
            new EventCommands(context.Frame.Connection, id, null),
            new EventCallbacks(),
            true
        )
        {
            // A null eventType throws here, after the base constructor has already created the
            // command and callback stubs.
            Validations.Object
                .NotNull(eventType, nameof(eventType));

            this.context = context;
            Id = id;
            Type = eventType;
            Bubbles = eventParams.Bubbles;
            Cancelable = eventParams.Cancelable;
            Target = target;
            CurrentTarget = currentTarget;
            EventPhase = eventPhase;
            // Registers this instance as the callback handler, so incoming event callbacks are
            // routed to it.
            Callbacks.Implementation = this;
        }

        public void PreventDefault()
        {
            Commands.PreventDefault(new PreventDefaultRequest
            {
                EventId = Id,
                FrameId = Frame.Id
            });
        }

        public void StopPropagation()
        {
            Commands.StopPropagation(new StopPropagationRequest
            {
                EventId = Id,
                FrameId = Frame.Id
            });
        }
    }
}
