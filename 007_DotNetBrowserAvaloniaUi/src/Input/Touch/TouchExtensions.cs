using Avalonia.Input;
using DotNetBrowser.AvaloniaUi.Input.Mouse;
using DotNetBrowser.Input.Touch.Events;

namespace DotNetBrowser.AvaloniaUi.Input.Touch
{
    internal static class TouchExtensions
    {
        /// <summary>
        /// The id and state are passed through unchanged; only the location is converted.
        /// </summary>
        internal static TouchPoint ToTouchPoint(this PointerPoint point, int id, TouchState state)
        {
            return new TouchPoint(id, state, point.GetLocation());
        }
    }
}
