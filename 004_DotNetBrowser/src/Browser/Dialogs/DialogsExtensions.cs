/*
 * Installs and removes default dialog handlers on a browser's IDialogs and IJsDialogs. The
 * Initialize methods fill only slots that are null, so a handler the caller set earlier is kept.
 * The Deinitialize methods clear only slots that still hold the default instance, so a handler
 * swapped in after initialization survives. Every method returns at once when its defaults object
 * is null. Calling Initialize and then Deinitialize with the same defaults sets back to null
 * exactly the slots that were null before and were not replaced in between.
 */
using DotNetBrowser.Browser.Dialogs.Handlers;

namespace DotNetBrowser.Browser.Dialogs
{
    internal static class DialogsExtensions
    {
        /// <summary>
        /// Equals here is object.Equals(a, b), so a null slot is handled and the handler's own
        /// equality decides. For example, if RepostFormHandler was replaced by a custom handler
        /// after initialization, that slot is left untouched.
        /// </summary>
        public static void DeinitializeDefaultDialogs(this IDialogs dialogs, IDefaultDialogs defaultDialogs)
        {
            // With no defaults there is nothing to compare against, so no slot is cleared.
            if (defaultDialogs == null)
            {
                return;
            }

            if (Equals(dialogs.RepostFormHandler, defaultDialogs.DefaultRepostFormHandler))
            {
                dialogs.RepostFormHandler = null;
            }

            if (Equals(dialogs.OpenDirectoryHandler, defaultDialogs.DefaultOpenDirectoryHandler))
            {
                dialogs.OpenDirectoryHandler = null;
            }

            if (Equals(dialogs.OpenFileHandler, defaultDialogs.DefaultOpenFileHandler))
            {
                dialogs.OpenFileHandler = null;
            }

            if (Equals(dialogs.OpenMultipleFilesHandler, defaultDialogs.DefaultOpenMultipleFilesHandler))
            {
                dialogs.OpenMultipleFilesHandler = null;
            }

            if (Equals(dialogs.SaveAsPdfHandler, defaultDialogs.DefaultSaveAsPdfHandler))
            {
                dialogs.SaveAsPdfHandler = null;
            }

            if (Equals(dialogs.SaveFileHandler, defaultDialogs.DefaultSaveFileHandler))
            {
                dialogs.SaveFileHandler = null;
            }

            if (Equals(dialogs.SelectColorHandler, defaultDialogs.DefaultSelectColorHandler))
            {
                dialogs.SelectColorHandler = null;
            }

            if (Equals(dialogs.OpenExternalAppHandler, defaultDialogs.DefaultOpenExternalAppHandler))
            {
                dialogs.OpenExternalAppHandler = null;
            }
        }

        /// <summary>
        /// Same rule as the method above, applied to the four JavaScript dialog slots: alert,
        /// confirm, prompt and before-unload.
        /// </summary>
        public static void DeinitializeDefaultJsDialogs(this IJsDialogs dialogs, IDefaultJsDialogs defaultJsDialogs)
        {
            if (defaultJsDialogs == null)
            {
                return;
            }

            if (Equals(dialogs.AlertHandler, defaultJsDialogs.DefaultAlertHandler))
            {
                dialogs.AlertHandler = null;
            }

            if (Equals(dialogs.ConfirmHandler, defaultJsDialogs.DefaultConfirmHandler))
            {
                dialogs.ConfirmHandler = null;
            }

            if (Equals(dialogs.PromptHandler, defaultJsDialogs.DefaultPromptHandler))
            {
                dialogs.PromptHandler = null;
            }

            if (Equals(dialogs.BeforeUnloadHandler, defaultJsDialogs.DefaultBeforeUnloadHandler))
            {
                dialogs.BeforeUnloadHandler = null;
            }
        }

        /// <summary>
        /// Fills each of the eight dialog slots that is null with the matching default. Non-null
        /// slots are kept, so a second call with the same defaults changes nothing.
        /// </summary>
        public static void InitializeDefaultDialogs(this IDialogs dialogs, IDefaultDialogs defaultDialogs)
        {
            // Without defaults, every slot stays as it is, null ones included.
            if (defaultDialogs == null)
            {
                return;
            }

            if (dialogs.RepostFormHandler == null)
            {
                dialogs.RepostFormHandler = defaultDialogs.DefaultRepostFormHandler;
            }

            if (dialogs.OpenDirectoryHandler == null)
            {
                dialogs.OpenDirectoryHandler = defaultDialogs.DefaultOpenDirectoryHandler;
            }

            if (dialogs.OpenFileHandler == null)
            {
                dialogs.OpenFileHandler = defaultDialogs.DefaultOpenFileHandler;
            }

            if (dialogs.OpenMultipleFilesHandler == null)
            {
                dialogs.OpenMultipleFilesHandler = defaultDialogs.DefaultOpenMultipleFilesHandler;
            }

            if (dialogs.SaveAsPdfHandler == null)
            {
                dialogs.SaveAsPdfHandler = defaultDialogs.DefaultSaveAsPdfHandler;
            }

            if (dialogs.SaveFileHandler == null)
            {
                dialogs.SaveFileHandler = defaultDialogs.DefaultSaveFileHandler;
            }

            if (dialogs.SelectColorHandler == null)
            {
                dialogs.SelectColorHandler = defaultDialogs.DefaultSelectColorHandler;
            }

            if (dialogs.OpenExternalAppHandler == null)
            {
                dialogs.OpenExternalAppHandler = defaultDialogs.DefaultOpenExternalAppHandler;
            }
        }

        /// <summary>
        /// JavaScript counterpart: fills the null alert, confirm, prompt and before-unload slots
        /// with the matching defaults.
        /// </summary>
        public static void InitializeDefaultJsDialogs(this IJsDialogs jsDialogs, IDefaultJsDialogs defaultJsDialogs)
        {
            if (defaultJsDialogs == null)
            {
                return;
            }

            if (jsDialogs.AlertHandler == null)
            {
                jsDialogs.AlertHandler = defaultJsDialogs.DefaultAlertHandler;
            }

            if (jsDialogs.ConfirmHandler == null)
            {
                jsDialogs.ConfirmHandler = defaultJsDialogs.DefaultConfirmHandler;
            }

            if (jsDialogs.PromptHandler == null)
            {
                jsDialogs.PromptHandler = defaultJsDialogs.DefaultPromptHandler;
            }

            if (jsDialogs.BeforeUnloadHandler == null)
            {
                jsDialogs.BeforeUnloadHandler = defaultJsDialogs.DefaultBeforeUnloadHandler;
            }
        }
    }
}
