/*
 * Sets the keyboard's Focused property through a method call instead of an assignment.
 */
namespace DotNetBrowser.Input.Keyboard.Native
{
    internal static class NativeKeyboardExtensions
    {
        public static void SetFocused(this INativeKeyboard keyboard, bool focused)
        {
            keyboard.Focused = focused;
        }
    }
}
