using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events
{
    /// <summary>Represents the class that can be used to hold mouse button event information.</summary>
    public class MouseButtonEventArgs : MouseEventArgs, IMouseButtonEventArgs
    {
        /// <summary>Returns clicked mouse buttons.</summary>
        public MouseButton Button { get; set; } = MouseButton.Left;

        /// <summary> Returns the count of clicks.</summary>
        public uint ClickCount { get; set; } = 1;

        /// <summary>
        ///     Returns key modifiers.
        /// </summary>
        public IKeyModifiers KeyModifiers { get; set; } = new KeyModifiers();

        /// <summary>
        ///      Returns mouse modifiers.
        /// </summary>
        /// <value>Returns the mouse modifiers.</value>
        public IMouseModifiers MouseModifiers { get; set; } = new MouseModifiers();
    }
}
