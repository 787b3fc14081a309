using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// <para>Default implementation of DOM <c>WheelEvent</c> interface.</para>
    /// The WheelEvent is event type raised when the user rotates a wheel button of a pointing device.
    /// </summary>
    internal class WheelEvent : MouseEvent, IWheelEvent
    {
        /// <summary>
        /// Gets or sets value is either DOM_DELTA_LINE, DOM_DELTA_PIXEL, or DOM_DELTA_PAGE. The units of deltaX, deltaY 
        /// and deltaZ are respectively in number of lines, pixels, or pages.
        /// </summary>
        public DeltaMode DeltaMode { get; set; }

        /// <summary>
        /// Gets or sets the units of horizontal scroll amount
        /// </summary>
        public double DeltaX { get; set; }

        /// <summary>
        /// Gets or sets the units of vertical scroll amount
        /// </summary>
        public double DeltaY { get; set; }

        /// <summary>
        /// Without explicit targets, currentTarget and target are null and the phase is
        /// CapturingPhase.
        /// </summary>
        internal WheelEvent(DomContext context, EventId id, EventType eventType, WheelEventParams eventParams)
            : this(context, id, eventType, (IEventTarget) null, (IEventTarget) null, EventPhase.CapturingPhase,
                eventParams)
        {
        }

        /// <summary>
        /// Unset mouse params fall back to the default instance, so the base constructor never
        /// receives null.
        /// </summary>
        internal WheelEvent(DomContext context, EventId id, EventType eventType, IEventTarget currentTarget,
            IEventTarget target, EventPhase eventPhase, WheelEventParams eventParams)
            : base(context, id, eventType, currentTarget, target, eventPhase,
                eventParams.MouseParams ?? MouseEventParams.DefaultInstance)
        {
            DeltaX = eventParams.DeltaX;
            DeltaY = eventParams.DeltaY;
            // ToPublic throws InvalidOperationException for a mode it cannot map, so construction
            // fails on such a value instead of storing it.
            DeltaMode = eventParams.DeltaMode.ToPublic();
        }
    }
}
