/*
 * Builds a DOM key event from its RPC parameters by reading the typed character and converting the
 * key code. The modifier and base parameters are passed up to UiKeyEventModifier.
 */
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// A DOM key event: the key and the character it types.
    /// </summary>
    internal class KeyEvent : UiKeyEventModifier, IKeyEvent
    {
        /// <summary>
        /// Leaves both targets null and the phase at the enum's zero value, and maps the RPC key
        /// event type to a DOM event type.
        /// </summary>
        internal KeyEvent(DomContext context, EventId id, KeyEventType eventType, KeyEventParams eventParams)
            : this(context, id, ToEventType(eventType), null, null, 0, eventParams)
        {
        }

        /// <summary>
        /// Missing modifier parameters become the default instance, so the base never receives
        /// null.
        /// </summary>
        internal KeyEvent(DomContext context, EventId id, EventType eventType, IEventTarget currentTarget,
                          IEventTarget target, EventPhase eventPhase, KeyEventParams eventParams)
            : base(context, id, eventType, currentTarget, target, eventPhase,
                   eventParams.UiEventModifiersParams ?? UiEventModifierParams.DefaultInstance)
        {
            Character = eventParams.Character;
            KeyCode = eventParams.DomKeyCode.ToPublic();
        }

        public string Character { get; }

        public DomKeyCode KeyCode { get; }

        private static EventType ToEventType(KeyEventType eventType)
        {
            switch (eventType)
            {
                case KeyEventType.KeyUp:
                    return EventType.KeyUp;
                case KeyEventType.KeyPress:
                    return EventType.KeyPress;
                // Every other value, KeyDown included, maps to KeyDown.
                default:
                    return EventType.KeyDown;
            }
        }
    }
}
