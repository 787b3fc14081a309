/*
 * Saves the off-screen view's focus when its parent window is deactivated or minimized on Linux,
 * clears it, and gives it back on activation or restore. InternalBrowserFocusState records that
 * the focus was taken away by this class. OnLostFocus resets the flag, so a loss of focus
 * requested by the user is not undone by the next activation.
 */
namespace DotNetBrowser.AvaloniaUi.Focus
{
    internal class LinuxOffScreenViewFocusBehavior: FocusBehavior
    {
        protected bool InternalBrowserFocusState = false;
        public override bool ClearsFocusWhenParentWindowIsInactive => true;

        public override void OnLostFocus()
        {
            InternalBrowserFocusState = false;
            base.OnLostFocus();
        }

        public override void OnParentWindowActivated()
        {
            RestoreFocusIfNecessary();
        }

        public override void OnParentWindowDeactivated()
        {
            SaveFocusedStateAndClearFocusIfNecessary();
        }
        
        public override void OnParentWindowMinimized()
        {
            SaveFocusedStateAndClearFocusIfNecessary();
        }

        public override void OnParentWindowRestored()
        {
            RestoreFocusIfNecessary();
        }
        
        protected void SaveFocusedStateAndClearFocusIfNecessary()
        {
            // An unfocused view saves nothing, so deactivating and then minimizing keeps the flag
            // set by the first call.
            if (!FocusTarget.Focused)
            {
                return;
            }
            
            InternalBrowserFocusState = true;
            FocusTarget.Focused = false;
        }

        private void RestoreFocusIfNecessary()
        {
            if (!InternalBrowserFocusState)
            {
                return;
            }

            // The flag is cleared before refocusing, so a later activation or restore does not
            // refocus a second time.
            InternalBrowserFocusState = false;
            FocusTarget.Focused = true;
        }
    }
}
