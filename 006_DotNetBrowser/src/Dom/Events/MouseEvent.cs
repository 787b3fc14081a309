/*
 * Builds a DOM mouse event from its RPC parameters: the converted button, the click count and
 * three pointer locations. The modifier and base parameters are passed up to UiKeyEventModifier.
 */
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Geometry;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// A DOM mouse event: the button, the click count and where the pointer was.
    /// </summary>
    internal class MouseEvent : UiKeyEventModifier, IMouseEvent
    {
        /// <summary>
        /// Leaves both targets null and the phase at the enum's zero value.
        /// </summary>
        internal MouseEvent(DomContext context, EventId id, EventType eventType, MouseEventParams eventParams)
            : this(context, id, eventType, null, null, 0, eventParams)
        {
        }

        /// <summary>
        /// Missing modifier parameters become the default instance before they reach the base.
        /// </summary>
        internal MouseEvent(DomContext context, EventId id, EventType eventType, IEventTarget currentTarget,
                            IEventTarget target, EventPhase eventPhase, MouseEventParams eventParams)
            : base(context, id, eventType, currentTarget, target, eventPhase,
                   eventParams.UiEventModifiersParams ?? UiEventModifierParams.DefaultInstance)
        {
            Button = eventParams.Button.ToPublicDomMouseButton();
            ClickCount = eventParams.ClickCount;
            ClientLocation = ToPoint(eventParams.ClientLocation);
            OffsetLocation = ToPoint(eventParams.OffsetLocation);
            ScreenLocation = ToPoint(eventParams.ScreenLocation);
        }

        public DomMouseButton Button { get; }

        public uint ClickCount { get; }

        public Point ClientLocation { get; }

        public Point OffsetLocation { get; }

        public Point ScreenLocation { get; }

        /// <summary>
        /// A location absent from the message reads as (0, 0) rather than null, so each location
        /// property is set.
        /// </summary>
        private static Point ToPoint(Ui.Internal.Rpc.Point point) => point?.ToPoint() ?? new Point(0, 0);
    }
}
