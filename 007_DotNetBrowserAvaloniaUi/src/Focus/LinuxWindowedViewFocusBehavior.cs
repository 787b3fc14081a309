/*
 * Tracks, for hardware-accelerated views on Linux, whether X focus has moved into the embedded
 * native window, using Xlib queries on the view and parent window handles. When the parent window
 * is deactivated because the native child took focus, embeddedWindowFocused is set instead of
 * running the base handler. On the next activation the view's focus flag is cleared and the base
 * handler is skipped. Clicks outside the view and the end of tab navigation hand X focus back to a
 * focusable window found from the parent window's handle.
 */
using DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib;

namespace DotNetBrowser.AvaloniaUi.Focus
{
    internal class LinuxWindowedViewFocusBehavior: WindowedViewFocusBehavior
    {
        private bool embeddedWindowFocused = false;

        public override void OnLostFocus()
        {
            base.OnLostFocus();
            embeddedWindowFocused = false;
        }

        public override void OnNativeFocusLost()
        {
            base.OnNativeFocusLost();
            embeddedWindowFocused = false;
        }

        public override void OnMouseClickedOutsideView()
        {
            SetFocusToTopLevelWindow();
        }

        public override void OnParentWindowActivated()
        {
            if (embeddedWindowFocused)
            {
                FocusTarget.Focused = false;
                embeddedWindowFocused = false;
            }
            else
            {
                base.OnParentWindowActivated();
            }
        }

        public override void OnParentWindowDeactivated()
        {
            // If X still reports the parent window as focused, the deactivation is ignored
            // entirely.
            if (XlibHelper.IsFocused(FocusTarget.ParentWindow.Handle))
            {
                Log.Info("OnParentWindowDeactivated, parent window is focused, do nothing");
                return;
            }

            // Focus inside the view's native handle means the embedded window took it, so only the
            // flag is set and the base deactivation is skipped.
            var isFocusWithin = XlibHelper.IsFocusWithin(FocusTarget.Handle);
            Log.Info("OnParentWindowDeactivated, is focus inside NativeControlHost? {0}", isFocusWithin);
            if (isFocusWithin)
            {
                embeddedWindowFocused = true;
            }
            else
            {
                base.OnParentWindowDeactivated();
            }
        }

        public override void OnTabbingDone()
        {
            SetFocusToTopLevelWindow();
        }

        private void SetFocusToTopLevelWindow()
        {
            // Acts only while the view or its embedded window holds focus, so repeated outside
            // clicks do not move X focus again.
            if (FocusTarget.Focused || embeddedWindowFocused)
            {
                FocusTarget.Focused = false;
                embeddedWindowFocused = false;
                var window = XlibHelper.GetFocusableWindow(FocusTarget.ParentWindow.Handle);
                XlibHelper.Focus(window);
            }
        }
    }
}
