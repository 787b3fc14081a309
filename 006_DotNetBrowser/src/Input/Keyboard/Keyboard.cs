/*
 * Exposes key pressed, released and typed events for one render widget. Each event object gets the
 * rendering mode, a Dispatch method that forwards key data to the widget, and a getter and setter
 * that reach the matching handler in the shared input handlers.
 */
#region

using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;

#endregion

namespace DotNetBrowser.Input.Keyboard
{
    internal class Keyboard : RenderWidgetWrapper, IKeyboard
    {
        private readonly IInputHandlers inputHandlers;

        /// <summary>
        /// Returns null once the handlers object reports itself disposed, so the getter and setter
        /// lambdas built in Init then yield null or do nothing instead of touching a disposed
        /// object.
        /// </summary>
        public IInputHandlers InputHandlers =>
            inputHandlers is { IsDisposed: false } ? inputHandlers : null;

        public IInterceptableInputEvent<IKeyPressedEventArgs, KeyPressedEventArgs> KeyPressed { get; private set; }
        public IInterceptableInputEvent<IKeyReleasedEventArgs, KeyReleasedEventArgs> KeyReleased { get; private set; }
        public IInterceptableInputEvent<IKeyTypedEventArgs, KeyTypedEventArgs> KeyTyped { get; private set; }

        public Keyboard(IRenderWidgetImpl widget, IInputHandlers inputHandlers) : base(widget)
        {
            // Must be assigned before Init runs, because Init reads RenderingMode through
            // InputHandlers.
            this.inputHandlers = inputHandlers;
            Init();
        }

        /// <summary>
        /// Does nothing when Widget is null; otherwise passes the character, virtual key, modifiers
        /// and key location unchanged.
        /// </summary>
        public void Dispatch(KeyPressedEventArgs keyboardEventArgs) =>
            Widget?.ForwardKeyPress(keyboardEventArgs.KeyChar, keyboardEventArgs.VirtualKey, keyboardEventArgs.Modifiers,
                keyboardEventArgs.KeyLocation);

        /// <summary>
        /// A release carries no character, so only the key, modifiers and location are forwarded.
        /// </summary>
        public void Dispatch(KeyReleasedEventArgs keyboardEventArgs) =>
            Widget?.ForwardKeyRelease(keyboardEventArgs.VirtualKey, keyboardEventArgs.Modifiers,
                keyboardEventArgs.KeyLocation);

        public void Dispatch(KeyTypedEventArgs keyboardEventArgs) =>
            Widget?.ForwardKeyType(keyboardEventArgs.KeyChar, keyboardEventArgs.VirtualKey, keyboardEventArgs.Modifiers,
                keyboardEventArgs.KeyLocation);

        private void Init()
        {
            KeyPressed = new InputEvent<IKeyPressedEventArgs, KeyPressedEventArgs>(InputHandlers.RenderingMode, Dispatch,
                () => InputHandlers?.KeyDownHandler, value => InputHandlers?.SetKeyDownHandler(value));

            KeyReleased = new InputEvent<IKeyReleasedEventArgs, KeyReleasedEventArgs>(InputHandlers.RenderingMode,
                Dispatch, () => InputHandlers?.KeyUpHandler, value => InputHandlers?.SetKeyUpHandler(value));

            KeyTyped = new InputEvent<IKeyTypedEventArgs, KeyTypedEventArgs>(InputHandlers.RenderingMode, Dispatch,
                () => InputHandlers?.KeyPressHandler, value => InputHandlers?.SetKeyPressHandler(value));
        }
    }
}
