using System;
using DotNetBrowser.AvaloniaUi.Interop.Windows;
using DotNetBrowser.Logging;

namespace DotNetBrowser.AvaloniaUi.Focus
{
    /// <summary>
    ///     Windows implementation of the <see cref="FocusBehavior" />.
    ///     It uses the <see cref="NativeMethods.SetFocus" /> function when the tabbing has finished.
    /// </summary>
    internal class WindowsFocusBehavior : WindowedViewFocusBehavior
    {
        /// <see cref="FocusBehavior.OnTabbingDone" />
        public override void OnTabbingDone()
        {
            // View focus is cleared before native focus moves, so the two do not disagree.
            if (FocusTarget.Focused)
            {
                FocusTarget.Focused = false;
            }

            // A failure here is only logged as a warning and never rethrown to the caller.
            try
            {
                NativeMethods.SetFocus(NativeMethods.GetActiveWindow());
            }
            catch (Exception e)
            {
                LoggerProvider.GetBrowserLogger()
                              .Warning("Failed to set the focus to the next element in the focus scope: {0}", e);
            }
        }
    }
}
