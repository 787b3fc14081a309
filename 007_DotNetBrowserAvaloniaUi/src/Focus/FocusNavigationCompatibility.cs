/*
 * Moves keyboard focus to the next element in the given direction, as tab navigation does, and
 * does nothing when no next element exists.
 */
using Avalonia.Input;

namespace DotNetBrowser.AvaloniaUi.Focus
{
    internal static class FocusNavigationCompatibility
    {
        internal static void MoveFocus(IInputElement from, NavigationDirection direction)
        {
            var target = KeyboardNavigationHandler.GetNext(from, direction);
            target?.Focus(NavigationMethod.Tab);
        }
    }
}
