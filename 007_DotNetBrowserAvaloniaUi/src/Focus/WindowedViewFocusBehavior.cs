/*
 * Keeps a windowed browser view's focus flag in step with the native browser and its host window.
 * Focus is cleared when the window deactivates or minimizes, and given back on activation or
 * restore only if it was held before. InternalBrowserFocusState follows the native component's
 * got/lost notifications, while FocusShouldBeRestored carries the decision from a save to the next
 * restore.
 */
using DotNetBrowser.AvaloniaUi.Extensions;

namespace DotNetBrowser.AvaloniaUi.Focus
{
    /// <summary>
    ///     Base implementation of the <see cref="FocusBehavior" /> for the windowed <see cref="BrowserView" />.
    ///     It handles the cases where the host window is minimized or not active.
    /// </summary>
    internal class WindowedViewFocusBehavior : FocusBehavior
    {
        protected bool FocusShouldBeRestored;
        protected bool InternalBrowserFocusState;

        /// <see cref="FocusBehavior.OnGotFocus" />
        public override void OnGotFocus()
        {
            if (!FocusTarget.Focused && !InternalBrowserFocusState)
            {
                // GotFocus was sent by a native browser component
                FocusTarget.Focused = true;
            }

            InternalBrowserFocusState = true;
        }

        /// <see cref="FocusBehavior.OnLostFocus" />
        public override void OnLostFocus()
        {
            InternalBrowserFocusState = false;
        }

        /// <see cref="FocusBehavior.OnNativeFocusLost" />
        public override void OnNativeFocusLost()
        {
            InternalBrowserFocusState = false;
            base.OnNativeFocusLost();
        }

        /// <see cref="FocusBehavior.OnMouseClickedOutsideView" />
        public override void OnMouseClickedOutsideView()
        {
            if (FocusTarget.Focused)
            {
                FocusTarget.Focused = false;
            }
        }

        /// <see cref="FocusBehavior.OnParentWindowActivated" />
        public override void OnParentWindowActivated()
        {
            RestoreFocusIfNecessary();
        }

        /// <see cref="FocusBehavior.OnParentWindowDeactivated" />
        public override void OnParentWindowDeactivated()
        {
            SaveFocusedStateAndClearFocus();
        }

        /// <see cref="FocusBehavior.OnParentWindowMinimized" />
        public override void OnParentWindowMinimized()
        {
            SaveFocusedStateAndClearFocus(true);
        }

        /// <see cref="FocusBehavior.OnParentWindowRestored" />
        public override void OnParentWindowRestored()
        {
            RestoreFocusIfNecessary();
        }

        protected void SaveFocusedStateAndClearFocus(bool isMinimizedState = false)
        {
            // On deactivation both flags must be set, e.g. Focused true but native focus already
            // lost gives false.
            FocusShouldBeRestored = FocusTarget.Focused && InternalBrowserFocusState;

            // Minimizing ignores the native state, so the view regains focus on restore even if
            // the native component had lost it.
            if (isMinimizedState)
            {
                FocusShouldBeRestored = FocusTarget.Focused;
            }

            // Cleared only after saving; the reverse order would always record false.
            FocusTarget.Focused = false;
        }

        private void RestoreFocusIfNecessary()
        {
            if (!FocusShouldBeRestored)
            {
                return;
            }

            FocusTarget.Focused = true;
            // Reset so one restore uses up the saved state and a later activation does not refocus
            // again.
            FocusShouldBeRestored = false;
        }
    }
}
