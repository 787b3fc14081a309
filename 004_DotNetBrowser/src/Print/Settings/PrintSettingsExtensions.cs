using System;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains extension methods for print settings classes.
    /// </summary>
    public static class PrintSettingsExtensions
    {
        /// <summary>
        /// Allows to configure the print settings with the specified <paramref name="action"/>, and applies them
        /// immediately to the printer.
        /// </summary>
        /// <param name="printSettings">The print settings to be configured with the specified action and applied to
        /// the printer.</param>
        /// <param name="action">The action to be called to configure the print settings. The action is called with the
        /// specified print setups and then print settings are applied to the printer.</param>
        public static void Apply<TPrintSettings>(this TPrintSettings printSettings,
            Action<TPrintSettings> action)
            where TPrintSettings : class, IPrintSettings
        {
            // Both arguments are checked up front, so a null input throws before the action runs
            // or anything is applied.
            Validations.Object.NotNull(printSettings, nameof(printSettings));
            Validations.Object.NotNull(action, nameof(action));

            // The action mutates the settings in place. If it throws, Apply is never reached and
            // nothing is sent to the printer.
            action(printSettings);

            // Applying happens once, after all the changes the action made.
            printSettings.Apply();
        }
    }
}
