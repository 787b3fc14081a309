/*
 * Picks a platform-specific input-method strategy and supplies default answers a view uses to
 * route keys and composed text to a render widget. Create chooses the Mac, Windows or Linux
 * subclass for the current platform and falls back to this base class. Each instance owns one
 * ViewInputMethodClient, and preedit and commit decisions depend on that client's state. Key and
 * text forwarding hinges on whether the widget takes native keyboard input, though managed text
 * input can force text through. Subscribe attaches the client and Unsubscribe detaches it.
 */
using DotNetBrowser.AvaloniaUi.Input.Keyboard;
using DotNetBrowser.AvaloniaUi.Linux;
using DotNetBrowser.AvaloniaUi.Mac;
using DotNetBrowser.AvaloniaUi.Windows;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Internals;
using DotNetBrowser.Os;
using Avalonia.Input;
using KeyModifiers = DotNetBrowser.Input.Keyboard.Events.KeyModifiers;

namespace DotNetBrowser.AvaloniaUi.Input.Ime
{
    internal class ImeBehavior
    {
        /// <summary>
        /// When true, ShouldCommitText and ShouldForwardTextInput both return true regardless of
        /// widget or IME state; the base returns false.
        /// </summary>
        protected virtual bool UsesManagedTextInput => false;

        internal ViewInputMethodClient     Client { get; set; }
        internal virtual bool ResetsInputMethodOnFocusChange => false;

        protected ImeBehavior(OffScreenView presenter)
        {
            Client = new ViewInputMethodClient(presenter);
        }

        public static ImeBehavior Create(OffScreenView presenter)
        {
            var platform = Platforms.Current;

            if (platform.IsMac())
            {
                return new MacImeBehavior(presenter);
            }

            if (platform.IsWindows())
            {
                return new WindowsImeBehavior(presenter);
            }

            // Any platform other than these three gets the base behavior.
            return platform.IsLinux() ? new LinuxImeBehavior(presenter) : new ImeBehavior(presenter);
        }

        public virtual char GetTextInputChar(KeyCode virtualKey, KeyModifiers modifiers, char keyChar)
        {
            return keyChar;
        }

        public virtual bool HasInputMethodStateToReset()
        {
            // A null client counts as having nothing to reset.
            return Client?.HasPreeditText ?? false;
        }

        /// <summary>
        /// Checks if the input event was handled by IME.
        /// </summary>
        public virtual bool IsInputHandledByIme(IRenderWidget widget)
        {
            // True only when a client exists and reports uncommitted text; with a null client,
            // null == false evaluates to false.
            return Client?.IsTextCommitted == false;
        }

        public bool ShouldCommitText(IRenderWidget widget)
        {
            return UsesManagedTextInput || IsInputHandledByIme(widget);
        }

        public virtual void OnInputMethodReset(IRenderWidget widget)
        {
            Client?.PostPreeditText(widget);
        }

        public virtual void OnInputMethodResetting(IRenderWidget widget)
        {
        }

        public virtual void OnInputMethodResetFinished()
        {
        }

        public virtual void OnGotFocus(IRenderWidget widget)
        {
            return;
        }

        public virtual void OnLostFocus()
        {
            return;
        }

        public virtual bool ShouldForwardKeyDown(IRenderWidget widget, Key key)
        {
            return !widget.IsNativeKeyboardInputEnabled;
        }

        public virtual bool ShouldForwardKeyUp(IRenderWidget widget, Key key)
        {
            return !widget.IsNativeKeyboardInputEnabled;
        }

        public bool ShouldForwardTextInput(IRenderWidget widget)
        {
            return UsesManagedTextInput || !widget.IsNativeKeyboardInputEnabled;
        }

        public virtual bool ShouldSynthesizeText(IRenderWidget widget)
        {
            return true;
        }

        public void Subscribe()
        {
            Client?.Subscribe();
        }

        public virtual void Unsubscribe(IRenderWidget widget)
        {
            // Does nothing for a null or already disposed widget.
            if (widget != null && !widget.IsDisposed)
            {
                Client?.Unsubscribe(widget);
            }
        }
    }
}
