/*
 * Extension methods that run an action on the WPF dispatcher of any object. A FrameworkElement
 * uses its own dispatcher, while anything else, including null, falls back to the application's
 * dispatcher. Every variant ignores a null action and does nothing when no dispatcher is found.
 * Each one wraps the action so an exception is logged instead of reaching the dispatcher or the
 * caller.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Wpf.Extensions
{
    internal static class DispatcherExtensions
    {
        internal static void BeginInvoke(this object view, System.Action action)
        {
            // Queues the action at Normal priority and returns at once.
            view.BeginInvoke(DispatcherPriority.Normal, action);
        }

        internal static void BeginInvoke(this object view, DispatcherPriority priority, System.Action action)
        {
            if (action == null)
            {
                return;
            }

            Dispatcher dispatcher = view.GetDispatcher();
            dispatcher?.BeginInvoke(priority, WrapAction(action));
        }

        internal static async Task BeginInvokeAsync(this object view, System.Action action)
        {
            if (action == null)
            {
                return;
            }

            Dispatcher dispatcher = view.GetDispatcher();
            if (dispatcher != null)
            {
                // The DispatcherOperation is awaitable, so the task ends after the action has run.
                // Without a dispatcher, it ends without running anything.
                await dispatcher.BeginInvoke(WrapAction(action));
            }
        }

        internal static void Invoke(this object view, System.Action action)
        {
            if (action == null)
            {
                return;
            }

            Dispatcher dispatcher = view.GetDispatcher();
            // Runs synchronously: the calling thread blocks until the action has finished on the
            // UI thread.
            dispatcher?.Invoke(WrapAction(action));
        }

        internal static void InvokeInUiThread(this object view, System.Action action)
        {
            if (action == null)
            {
                return;
            }

            Dispatcher dispatcher = view.GetDispatcher();
            if (dispatcher != null)
            {
                action = WrapAction(action);
                // On the UI thread the action runs immediately, in order with the caller's code.
                // From another thread it is queued, and this method returns without waiting.
                if (dispatcher.CheckAccess())
                {
                    action.Invoke();
                }
                else
                {
                    dispatcher.BeginInvoke(action);
                }
            }
        }

        private static Dispatcher GetDispatcher(this object view)
        {
            if (view == null)
            {
                return Application.Current.Dispatcher;
            }

            var element = view as FrameworkElement;
            // Objects that are not FrameworkElements, such as dialog handlers, use the application
            // dispatcher.
            return element?.Dispatcher ?? Application.Current.Dispatcher;
        }

        private static System.Action WrapAction(System.Action action)
        {
            return () =>
            {
                try
                {
                    action.Invoke();
                }
                catch (System.Exception e)
                {
                    // Exceptions are caught inside the wrapped action, so code that invokes or
                    // awaits it never sees them; only the log records the failure.
                    LoggerProvider.GetBrowserLogger().Severe("An exception was thrown when executing an action " +
                                                             "in the UI thread", e);
                }
            };
        }
    }
}
