/*
 * Mouse move event with the pressed button, which defaults to MouseButton.None, and its own key
 * and mouse modifier objects for each instance.
 */
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events
{
    public sealed class MouseMovedEventArgs : MouseEventArgs, IMouseMovedEventArgs
    {
        public MouseButton Button { get; set; } = MouseButton.None;

        public IKeyModifiers KeyModifiers { get; set; } = new KeyModifiers();

        public IMouseModifiers MouseModifiers { get; set; } = new MouseModifiers();
    }
}
