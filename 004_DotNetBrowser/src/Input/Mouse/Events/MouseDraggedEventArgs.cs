using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events
{
    /// <summary>
    /// Encapsulates information about a mouse drag.
    /// </summary>
    public sealed class MouseDraggedEventArgs : MouseEventArgs, IMouseDraggedEventArgs
    {
        /// <summary>
        /// The mouse button.
        /// </summary>
        public MouseButton Button { get; set; } = MouseButton.Left;

        /// <summary>
        /// The pressed key modifiers.
        /// </summary>
        public IKeyModifiers Modifiers { get; set; } = new KeyModifiers();

        /// <summary>
        /// The pressed mouse modifiers for events that are processed inside this object.
        /// </summary>
        public IMouseModifiers MouseModifiers { get; set; } = new MouseModifiers();
    }
}
