/*
 * Typed key event with character text; only its type tells it apart from a pressed event, and
 * Equals checks that type.
 */
namespace DotNetBrowser.Input.Keyboard.Events
{
    public sealed class KeyTypedEventArgs : KeyCharEventArgs, IKeyTypedEventArgs
    {
    }
}
