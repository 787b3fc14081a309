using DotNetBrowser.Geometry;

namespace DotNetBrowser.Input.Touch.Events {
    /// <summary>
    /// Represents information about touch points.
    /// </summary>
    public interface ITouchPoint {
        /// <summary>
        /// A number from 0.0 to 1.0, or null if the force is unknown.
        /// </summary>
        float? Force { get; }

        /// <summary>
        /// A user-defined identifier for this touch point.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// The touch point location in screen coordinates.
        /// </summary>
        Point LocationOnScreen { get; }

        /// <summary>
        /// The touch point location in widget coordinates.
        /// </summary>
        Point LocationOnWidget { get; }

        /// <summary>
        /// Describes the ellipse that approximates the contact area.
        /// </summary>
        Ellipse TouchEllipse { get; }

        /// <summary>
        /// The state of the touch.
        /// </summary>
        TouchState TouchState { get; }
    }
}
