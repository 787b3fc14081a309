using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Keyboard
{
    /// <summary>
    /// Allows sending keyboard events and intercepting their response.
    /// </summary>
    public interface IKeyboard : IAutoDisposable
    {
        /// <summary>
        /// Called when a key is pressed.
        /// </summary>
        IInterceptableInputEvent<IKeyPressedEventArgs, KeyPressedEventArgs> KeyPressed { get; }

        /// <summary>
        /// Called when when a key is released.
        /// </summary>
        IInterceptableInputEvent<IKeyReleasedEventArgs, KeyReleasedEventArgs> KeyReleased { get; }

        /// <summary>
        /// Called when a character-producing key is pressed and released.
        /// </summary>
        IInterceptableInputEvent<IKeyTypedEventArgs, KeyTypedEventArgs> KeyTyped { get; }
    }
}
