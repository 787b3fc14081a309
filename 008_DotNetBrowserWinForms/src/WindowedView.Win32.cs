using System;
using DotNetBrowser.Windows;
using DotNetBrowser.Windows.Focus;

namespace DotNetBrowser.WinForms
{
    internal sealed partial class WindowedView
    {
        private const int WmShowWindow = 0x0018;
        private const int WmParentNotify = 0x0210;

        /// <summary>
        /// The parent window is followed from the first showing. A click inside the native child
        /// window reaches this control only as WM_PARENTNOTIFY, so WinForms focus follows it here.
        /// </summary>
        private void InnerWndProc(int msg, IntPtr wParam, IntPtr lParam)
        {
            switch (msg)
            {
                case WmShowWindow:
                    CheckParentWindow();
                    break;
                case WmParentNotify:
                    if (NativeMethods.IsMouseClick(wParam))
                    {
                        CheckParentWindow();
                        if (!WidgetFocused)
                        {
                            WidgetFocused = true;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Looks the parent window up when there is none yet, and again once a control first held
        /// by a raw Win32 window is placed on a Form.
        /// </summary>
        private void CheckParentWindow()
        {
            if (parentWindow == null || parentWindow is ParentWin32Window && FindForm() != null)
            {
                InitializeParentWindow();
            }
        }
    }
}
