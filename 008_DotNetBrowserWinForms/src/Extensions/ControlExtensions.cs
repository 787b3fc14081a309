using System;
using System.Windows.Forms;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Logging;
using DotNetBrowser.Windows.Focus;
using DotNetBrowser.WinForms.Focus;

namespace DotNetBrowser.WinForms.Extensions
{
    internal static class ControlExtensions
    {
        /// <summary>
        /// Queues the action on the control's UI thread and returns at once. A control without a
        /// handle has no message queue yet, so the action runs in place.
        /// </summary>
        public static void BeginInvokeInUIThread(this Control control, Action action)
        {
            if (control.IsDisposed)
            {
                return;
            }

            if (control.IsHandleCreated)
            {
                control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Runs the action on the control's UI thread and waits for it to finish.
        /// </summary>
        public static void InvokeInUIThread(this Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Tries the Form that holds the control first, then the raw Win32 window.
        /// </summary>
        public static IParentWindow FindParentWindow(this Control control)
        {
            var parentWindow = ParentForm.Find(control) ?? ParentWin32Window.Find(control.Handle);
            LoggerProvider.GetBrowserLogger().Info("Parent window found for {0}: {1}", control, parentWindow);
            return parentWindow;
        }

        /// <summary>
        /// True when the control is the given one or holds it at any depth.
        /// </summary>
        public static bool IsAncestor(this Control control, Control descendant)
        {
            for (var current = descendant; current != null; current = current.Parent)
            {
                if (current == control)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
