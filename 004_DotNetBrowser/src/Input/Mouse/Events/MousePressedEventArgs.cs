/*
 * Pressed mouse button event; it adds no members to MouseButtonEventArgs.
 */
namespace DotNetBrowser.Input.Mouse.Events
{
    public sealed class MousePressedEventArgs : MouseButtonEventArgs, IMousePressedEventArgs
    {
    }
}
