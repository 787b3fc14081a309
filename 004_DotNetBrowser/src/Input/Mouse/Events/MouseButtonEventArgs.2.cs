using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Input.Mouse.Events
{
    /// <summary>
    /// Encapsulates information about a mouse button event.
    /// </summary>
    public class MouseButtonEventArgs : MouseEventArgs, IMouseButtonEventArgs
    {
        /// <summary>
        /// The mouse button.
        /// </summary>
        public MouseButton Button { get; set; } = MouseButton.Left;

        /// <summary>
        /// The click count of the event.
        /// </summary>
        public uint ClickCount { get; set; } = 1;

        /// <summary>
        /// The pressed key modifiers.
        /// </summary>
        public IKeyModifiers KeyModifiers { get; set; } = new KeyModifiers();

        /// <summary>
        /// The pressed mouse modifiers.
        /// </summary>
        public IMouseModifiers MouseModifiers { get; set; } = new MouseModifiers();
    }
}
