/*
 * Registers one key listener for a host window with the toolkit library under a random name. It
 * picks the Linux, macOS or Windows entry point from the current platform and passes each received
 * event to the widget as native key event arguments. Subscribe must come before any events flow.
 * Unsubscribe removes the listener by window and name, and Dispose does the same. Focused is set
 * from outside, and together with the widget's disposed state it gates every forward.
 */
using System;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Os;

namespace DotNetBrowser.Input.Keyboard.Native
{
    /// <summary>
    /// Reads the key events of a host window through the toolkit library and, while the widget has
    /// the keyboard focus, sends them to the engine as native key events. It forwards key events
    /// only.
    /// </summary>
    internal class NativeKeyboard : INativeKeyboard
    {
        private readonly IRenderWidgetImpl widget;
        private readonly ToolkitLibrary toolkitLibrary;
        /// <summary>
        /// A fresh GUID for each instance lets two keyboards on the same window register and remove
        /// distinct listeners.
        /// </summary>
        private readonly string listenerName = Guid.NewGuid().ToString();
        private long window;

        // The native code keeps only the function pointers, so the delegates are held here until
        // the listener is removed.
        private ToolkitLibrary.ForwardLinuxEventCallbackDelegate linuxCallback;
        private ToolkitLibrary.ForwardNsEventCallbackDelegate macCallback;
        private ToolkitLibrary.ForwardWinKeyEventCallbackDelegate windowsCallback;

        public NativeKeyboard(IRenderWidgetImpl widget, ToolkitLibrary toolkitLibrary)
        {
            this.widget = widget;
            this.toolkitLibrary = toolkitLibrary;
        }

        public bool Focused { get; set; }

        /// <summary>
        /// Window 0 means no listener. Subscribe stores the handle only after registration returns,
        /// so a registration that throws leaves this false.
        /// </summary>
        public bool Subscribed => window != 0;

        public void Subscribe(long window)
        {
            // Any platform that is neither Linux nor macOS takes the Windows branch.
            var platform = Platforms.Current;
            if (platform.IsLinux())
            {
                linuxCallback = (eventType, keyCode, state, time) =>
                    Forward(() => widget.ForwardNativeKeyEvent(new NativeLinuxKeyEventArgs(eventType, keyCode, state, time)));
                toolkitLibrary.AddKeyboardLinuxListenerFunction(window, listenerName, linuxCallback);
            }
            else if (platform.IsMac())
            {
                macCallback = (eventType, modifiers, repeat, keyCode, chars, charsNoModifiers, isComplexIme) =>
                    Forward(() => widget.ForwardNativeKeyEvent(
                        new NativeMacKeyEventArgs(eventType, modifiers, repeat, keyCode, chars, charsNoModifiers)));
                toolkitLibrary.AddKeyboardMacListenerFunction(window, listenerName, macCallback);
            }
            else
            {
                // The message parameters arrive as pointer-sized values and are widened to 64 bits
                // for the event arguments. The last two arguments are passed as null.
                windowsCallback = (eventType, wParam, lParam, wChar) =>
                    Forward(() => widget.ForwardNativeKeyEvent(
                        new NativeWindowKeyEventArgs(eventType, wParam.ToInt64(), lParam.ToInt64(), wChar)));
                toolkitLibrary.AddKeyboardWinListenerFunction(window, listenerName, windowsCallback, null, null);
            }

            this.window = window;
        }

        public void Unsubscribe()
        {
            // Calling this with no listener registered, or a second time, does nothing.
            if (window == 0)
            {
                return;
            }

            toolkitLibrary.RemoveKeyboardListenerFunction(window, listenerName);
            window = 0;
            // The delegates are released only after the listener has been removed from the native
            // side.
            linuxCallback = null;
            macCallback = null;
            windowsCallback = null;
        }

        public void Dispose() => Unsubscribe();

        private void Forward(Action forward)
        {
            // Events that arrive while the widget lacks focus or is disposed are dropped, not
            // queued.
            if (Focused && !widget.IsDisposed)
            {
                forward();
            }
        }
    }
}
