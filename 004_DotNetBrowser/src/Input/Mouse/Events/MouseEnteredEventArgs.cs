using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events
{
    /// <summary>
    /// Encapsulates information about a mouse enter event.
    /// </summary>
    public sealed class MouseEnteredEventArgs : MouseEventArgs, IMouseEnteredEventArgs
    {
        /// <summary>
        /// The mouse button.
        /// </summary>
        public MouseButton Button { get; set; } = MouseButton.None;

        /// <summary>
        /// The pressed key modifiers.
        /// </summary>
        public IKeyModifiers KeyModifiers { get; set; } = new KeyModifiers();

        /// <summary>
        /// The pressed mouse modifiers for events that are processed inside this object.
        /// </summary>
        public IMouseModifiers MouseModifiers { get; set; } = new MouseModifiers();
    }
}
