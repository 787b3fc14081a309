using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Threading;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Logging;

namespace DotNetBrowser.AvaloniaUi.Extensions
{
    /// <summary>
    /// UI-thread and window helpers for visuals.
    /// </summary>
    internal static class VisualExtensions
    {
        /// <summary>
        /// Queues the action on the UI thread without waiting for it. A null action is ignored.
        /// </summary>
        internal static void BeginInvoke(this Visual visual, Action action)
        {
            if (action == null)
            {
                return;
            }

            Dispatcher.UIThread.Post(WrapAction(action));
        }

        /// <summary>
        /// Runs the action at once when called on the UI thread, otherwise queues it.
        /// </summary>
        internal static void InvokeOrPost(this Visual visual, Action action)
        {
            if (action == null)
            {
                return;
            }

            if (Dispatcher.UIThread.CheckAccess())
            {
                WrapAction(action).Invoke();
            }
            else
            {
                Dispatcher.UIThread.Post(WrapAction(action));
            }
        }

        /// <summary>
        /// The parent window of the visual, one per native window handle; null while the visual is
        /// not in a window.
        /// </summary>
        internal static IParentWindow FindParentWindow(this Visual visual)
        {
            if (TopLevel.GetTopLevel(visual) is not Window window)
            {
                return null;
            }

            var handle = window.TryGetPlatformHandle()?.Handle ?? IntPtr.Zero;
            var parentWindow = Browser.ParentWindow.ParentWindow.GetOrCreate(
                handle, h => new Focus.ParentWindow(window, h));
            LoggerProvider.GetBrowserLogger().Info("Parent window found for {0}: {1}", visual, parentWindow);
            return parentWindow;
        }

        internal static IntPtr FindTopLevelHandle(this Visual visual)
        {
            return TopLevel.GetTopLevel(visual)?.TryGetPlatformHandle()?.Handle ?? IntPtr.Zero;
        }

        /// <summary>
        /// Exceptions from the action are logged and swallowed, so they never reach the dispatcher.
        /// </summary>
        private static Action WrapAction(Action action)
        {
            return () =>
            {
                try
                {
                    action.Invoke();
                }
                catch (Exception e)
                {
                    LoggerProvider.GetBrowserLogger().Severe("An exception was thrown when executing an action " +
                                                             "in the UI thread", e);
                }
            };
        }
    }
}
