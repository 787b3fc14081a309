using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents events for mouse moving.
    /// </summary>
    public interface IMouseMovedEventArgs : IMouseEventArgs {
        /// <summary>
        /// The mouse button represented by this event.
        /// </summary>
        MouseButton Button { get; }

        /// <summary>
        /// The keyboard modifiers associated with this event.
        /// </summary>
        IKeyModifiers KeyModifiers { get; }

        /// <summary>
        /// The mouse modifiers associated with this event.
        /// </summary>
        IMouseModifiers MouseModifiers { get; }
    }
}
