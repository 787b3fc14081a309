/*
 * Pressed key event with character text; it adds no members of its own.
 */
namespace DotNetBrowser.Input.Keyboard.Events
{
    public sealed class KeyPressedEventArgs : KeyCharEventArgs, IKeyPressedEventArgs
    {
    }
}
