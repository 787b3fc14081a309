/*
 * Reads a boolean switch from the application's appSettings the first time
 * ShouldFocusParentWindowOnUnfocus is asked, then keeps it for the life of the process. A missing,
 * blank or unparseable value, such as "yes", yields false.
 */
using System;
using System.Configuration;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Wpf.Extensions
{
    internal static class Configuration
    {
        private const string FocusParentWindowOnUnfocusKey = "DotNetBrowser_FocusParentWindowOnUnfocus";

        /// <summary>
        /// Lazy in its default mode runs the reader at most once, even when several threads ask at
        /// the same time.
        /// </summary>
        private static readonly Lazy<bool> FocusParentWindowOnUnfocus =
            new Lazy<bool>(GetFocusParentWindowSetting);

        public static bool ShouldFocusParentWindowOnUnfocus => FocusParentWindowOnUnfocus.Value;

        private static bool GetFocusParentWindowSetting()
        {
            try
            {
                var value = ConfigurationManager.AppSettings[FocusParentWindowOnUnfocusKey];
                if (!string.IsNullOrWhiteSpace(value) && bool.TryParse(value, out var shouldFocus))
                {
                    return shouldFocus;
                }
            }
            catch (Exception e)
            {
                // A failure while reading the configuration is only logged, and the switch then
                // falls back to false.
                LoggerProvider.GetBrowserLogger()
                    .Warning("Failed to read FocusParentWindowOnUnfocus: {0}", e);
            }

            return false;
        }
    }
}
