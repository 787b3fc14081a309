using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents mouse wheel.
    /// </summary>
    public interface IMouseWheelMovedEventArgs : IMouseEventArgs {
        /// <summary>
        /// The horizontal scroll amount.
        /// </summary>
        /// <remarks>
        /// Defaults to zero. Can be modified.
        /// </remarks>
        float DeltaX { get; set; }

        /// <summary>
        /// The vertical scroll amount.
        /// </summary>
        /// <remarks>
        /// Defaults to zero. Can be modified.
        /// </remarks>
        float DeltaY { get; set; }

        /// <summary>
        /// The keyboard modifiers associated with this event.
        /// </summary>
        IKeyModifiers Modifiers { get; }

        /// <summary>
        /// The type of this scroll event.
        /// </summary>
        MouseScrollType ScrollType { get; }
    }
}
