/*
 * Linux adjustments to the windowed view focus behavior. When the toplevel is deactivated because
 * X focus moved into the embedded browser window, embeddedWindowFocused records it. The next
 * activation then clears the view's focus instead of running the default handling.
 * restoreFocusOnMinimize remembers a loss reported by the focus observer, so a minimize that
 * follows still marks focus for restoration. Tabbing out and clicks outside the view clear focus
 * and cancel any pending restoration.
 */
using System;
using DotNetBrowser.AvaloniaUi.Focus;
using DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib;
using DotNetBrowser.Browser.ParentWindow;

namespace DotNetBrowser.AvaloniaUi.Linux {

    internal class LinuxWindowedViewFocusBehavior : WindowedViewFocusBehavior {
        private bool embeddedWindowFocused;
        /// <summary>
        /// Set only by OnEmbeddedWindowFocusLost, and cleared by focus gain, minimize, restore,
        /// activation and cancellation.
        /// </summary>
        private bool restoreFocusOnMinimize;

        public override void OnGotFocus() {
            restoreFocusOnMinimize = false;
            base.OnGotFocus();
        }

        public override void OnLostFocus() {
            base.OnLostFocus();
            embeddedWindowFocused = false;
        }

        public override void OnNativeFocusLost() {
            base.OnNativeFocusLost();
            embeddedWindowFocused = false;
        }

        public void CancelFocusRestoration() {
            FocusShouldBeRestored = false;
            restoreFocusOnMinimize = false;
        }

        public override void OnMouseClickedOutsideView() {
            SetFocusToTopLevelWindow();
        }

        public void OnEmbeddedWindowFocusLost() {
            // Ignored when the view is not focused at that moment.
            if (!FocusTarget.Focused) {
                return;
            }

            embeddedWindowFocused = false;
            restoreFocusOnMinimize = true;
            SaveFocusedStateAndClearFocus(isMinimizedState: false);
        }

        public override void OnParentWindowActivated() {
            restoreFocusOnMinimize = false;
            if (embeddedWindowFocused) {
                // An embedded window doesn't take focus away from the toplevel window. We need to revert its handling
                // and skip default implementation.
                FocusTarget.Focused = false;
                embeddedWindowFocused = false;
            } else {
                base.OnParentWindowActivated();
            }
        }

        public override void OnParentWindowDeactivated() {
            if (!FocusTarget.Focused) {
                return;
            }

            // Asks the X server directly; a missing parent handle is passed as zero.
            XlibHelper.GetFocusState(FocusTarget.ParentWindow?.Handle ?? IntPtr.Zero, FocusTarget.Handle,
                                     out var windowFocused, out var browserWindowFocused);
            if (windowFocused) {
                Log.Info("OnParentWindowDeactivated, parent window is focused, do nothing");
                return;
            }

            Log.Info("OnParentWindowDeactivated, is focus inside NativeControlHost? {0}",
                     browserWindowFocused);
            // X focus inside the host means activation moved to the embedded browser window rather
            // than to another application, so focus is kept and the state is remembered.
            if (browserWindowFocused) {
                embeddedWindowFocused = true;
            } else {
                base.OnParentWindowDeactivated();
            }
        }

        public override void OnParentWindowMinimized() {
            embeddedWindowFocused = false;
            if (FocusTarget.Focused) {
                SaveFocusedStateAndClearFocus(isMinimizedState: true);
            }

            // The OR keeps a restoration already requested by the save above, and the flag is used
            // once. Example: the observer reports a loss, which sets the flag and unfocuses the
            // view. A minimize then finds FocusTarget.Focused false and saves nothing, yet
            // FocusShouldBeRestored becomes true.
            FocusShouldBeRestored |= restoreFocusOnMinimize;
            restoreFocusOnMinimize = false;
        }

        public override void OnParentWindowRestored() {
            restoreFocusOnMinimize = false;
            base.OnParentWindowRestored();
        }

        public override void OnTabbingDone() {
            SetFocusToTopLevelWindow();
        }

        private void SetFocusToTopLevelWindow() {
            CancelFocusRestoration();
            if (FocusTarget.Focused || embeddedWindowFocused) {
                FocusTarget.Focused = false;
                embeddedWindowFocused = false;
            }
        }

    }

}
