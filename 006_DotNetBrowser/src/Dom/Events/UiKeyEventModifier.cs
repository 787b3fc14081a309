/*
 * Builds a DOM event that carries modifier key state. It passes the base event parameters to
 * EventBase and converts the modifier message to IKeyModifiers.
 */
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Input.Keyboard;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// A DOM event that carries the state of the modifier keys.
    /// </summary>
    internal class UiKeyEventModifier : EventBase, IUiKeyEventModifier
    {
        /// <summary>
        /// Leaves both targets null and the phase at the enum's zero value.
        /// </summary>
        internal UiKeyEventModifier(DomContext context, EventId id, EventType eventType,
                                    UiEventModifierParams eventParams)
            : this(context, id, eventType, null, null, 0, eventParams)
        {
        }

        internal UiKeyEventModifier(DomContext context, EventId id, EventType eventType, IEventTarget currentTarget,
                                    IEventTarget target, EventPhase eventPhase, UiEventModifierParams eventParams)
            : base(context, id, eventType, currentTarget, target, eventPhase,
                   eventParams.EventParams ?? EventParams.DefaultInstance)
        {
            // An absent modifier message is replaced by its default instance, so the conversion
            // never receives null.
            KeyModifiers = (eventParams.KeyModifiers ?? Ui.Internal.Rpc.KeyModifiers.DefaultInstance).ToKeyModifiers();
        }

        public IKeyModifiers KeyModifiers { get; }
    }
}
