/*
 * Maps a WPF focus traversal request to the browser's FocusCause, so that forward and backward Tab
 * navigation can be told apart. When there is no request, it uses the keyboard message being
 * dispatched.
 */
using System.Windows.Input;
using System.Windows.Interop;
using DotNetBrowser.Browser.Widgets;

namespace DotNetBrowser.Wpf.Focus
{
    internal static class FocusCauses
    {
        public static FocusCause FromTraversalRequest(TraversalRequest request)
        {
            if (request is null)
            {
                return FromCurrentKeyboardMessage();
            }

            switch (request.FocusNavigationDirection)
            {
                case FocusNavigationDirection.Previous:
                case FocusNavigationDirection.Last:
                    return FocusCause.TraversalBackward;
                case FocusNavigationDirection.Next:
                case FocusNavigationDirection.First:
                    return FocusCause.TraversalForward;
                // Directional moves such as Up or Left carry no forward or backward order.
                default:
                    return FocusCause.Unspecified;
            }
        }

        public static FocusCause FromCurrentKeyboardMessage()
        {
            var keyboardMessage = ComponentDispatcher.CurrentKeyboardMessage;

            // The isTab check looks only at the message code and wParam, not at modifier keys.
            var isTab = keyboardMessage.message == 256 && keyboardMessage.wParam == new System.IntPtr(9);

            if (!isTab)
            {
                return FocusCause.Unspecified;
            }

            // Shift held during that Tab means backward, so Shift+Tab moves focus to the previous
            // element.
            return (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift
                ? FocusCause.TraversalForward
                : FocusCause.TraversalBackward;
        }
    }
}
