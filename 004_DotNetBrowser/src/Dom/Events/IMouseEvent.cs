using DotNetBrowser.Geometry;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The mouse event interface provides specific contextual information associated with Mouse events.
    /// </summary>
    public interface IMouseEvent : IUiKeyEventModifier
    {
        /// <summary>
        /// During mouse events caused by the depression or release of a mouse button, 
        /// Event.Button can be used to determine which button was pressed to generate the event or caused a change.
        /// </summary>
        DomMouseButton Button { get; }

        /// <summary>
        /// The number of times a mouse button has been clicked.
        /// </summary>
        uint ClickCount { get; }

        /// <summary>
        /// The coordinates of the mouse pointer in viewport coordinates specified.
        /// </summary>
        Point ClientLocation { get; }

        /// <summary>
        /// The offset in the current target's coordinate space.
        /// </summary>
        Point OffsetLocation { get; }

        /// <summary>
        /// The offset in global coordinate system: screen, including Windows scale factor.
        /// </summary>
        Point ScreenLocation { get; }
    }
}
