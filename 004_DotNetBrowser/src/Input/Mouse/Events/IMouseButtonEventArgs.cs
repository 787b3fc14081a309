using System;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents events for mouse buttons.
    /// </summary>
    public interface IMouseButtonEventArgs : IMouseEventArgs {
        /// <summary>
        /// The mouse button represented by this event.
        /// </summary>
        MouseButton Button { get; }

        /// <summary>
        /// The sequential click count.
        /// </summary>
        UInt32 ClickCount { get; }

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
