/*
 * Released key event without character text; it adds nothing to KeyEventArgs.
 */
namespace DotNetBrowser.Input.Keyboard.Events
{
    public sealed class KeyReleasedEventArgs : KeyEventArgs, IKeyReleasedEventArgs
    {
    }
}
