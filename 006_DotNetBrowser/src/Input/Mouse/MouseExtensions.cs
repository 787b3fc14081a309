/*
 * Provides click helpers that raise a move, a press and a release on a mouse at one point.
 */
using System.Threading;
using DotNetBrowser.Dom;
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Input.Mouse
{
    public static class MouseExtensions
    {
        public static void SimulateClick(this IMouse mouse, MouseButton mouseButton, Point location)
        {
            var pressLocation = new MouseMovedEventArgs {Location = location};
            var mousePressedEventArgs = new MousePressedEventArgs
            {
                Button = mouseButton,
                ClickCount = 1,
                Location = location
            };
            var mouseReleasedEventArgs = new MouseReleasedEventArgs
            {
                Button = mouseButton,
                ClickCount = 1,
                Location = location
            };
            mouse.Moved.Raise(pressLocation);
            // The two 200 ms pauses block the calling thread for about 400 ms per click. Press and
            // release both carry ClickCount 1, so the result is a single click, not a double
            // click.
            Thread.Sleep(200);
            mouse.Pressed.Raise(mousePressedEventArgs);
            Thread.Sleep(200);
            mouse.Released.Raise(mouseReleasedEventArgs);
        }

        public static void SimulateClick(this IMouse mouse, MouseButton mouseButton, IElement element)
        {
            // A null element throws through the validation helper before its bounding rectangle is
            // read; otherwise the click lands at the center of that rectangle.
            Validations.Object.NotNull(element, nameof(element));
            SimulateClick(mouse, mouseButton, element.BoundingClientRect.Center());
        }
    }
}
