using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents events for mouse dragged.
    /// </summary>
    public interface IMouseDraggedEventArgs : IMouseEventArgs {
        /// <summary>
        /// The mouse button represented by this event.
        /// </summary>
        MouseButton Button { get; }

        /// <summary>
        /// The keyboard modifiers associated with this event.
        /// </summary>
        IKeyModifiers Modifiers { get; }

        /// <summary>
        /// The mouse modifiers associated with this event.
        /// </summary>
        IMouseModifiers MouseModifiers { get; }
    }
}
