/*
 * Reads the library's settings from environment variables, turning each into a typed value with a
 * fallback: false for the flags and 120 seconds for the RPC timeout. The Lazy fields call their
 * getter once, on first access to Value, with only one thread running it, so a variable changed
 * after that is not seen; ChromiumDir has no cache and reads the variable on every access. Each
 * getter catches exceptions from reading or parsing, logs them at Verbose or Warning level and
 * returns its default instead of throwing.
 */
using DotNetBrowser.Logging;
using JetBrains.Annotations;
using System;
using System.Threading;

namespace DotNetBrowser.Internals
{
    /// <summary>
    /// Provides methods to obtain environment variables specific to the library.
    /// </summary>
    [UsedImplicitly]
    internal static class EnvironmentVariables
    {
        /// <summary>
        /// Gets the RPC timeout.
        /// </summary>
        [NotNull]
        public static readonly Lazy<TimeSpan> RpcTimeout = new Lazy<TimeSpan>(GetRpcTimeout, LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Gets the license.
        /// </summary>
        [CanBeNull]
        public static readonly Lazy<string> License = new Lazy<string>(GetLicense, LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Gets the value indicating whether accessibility is disabled.
        /// </summary>
        public static readonly Lazy<bool> AccessibilityDisabled = new Lazy<bool>(GetAccessibilityDisabled, LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Gets the value indicating whether focus threshold is disabled.
        /// </summary>
        public static readonly Lazy<bool> FocusThresholdDisabled = new Lazy<bool>(GetFocusThresholdDisabled, LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Gets the value indicating whether direct composition is enabled.
        /// </summary>
        public static readonly Lazy<bool> EnableDirectComposition = new Lazy<bool>(GetEnableDirectComposition, LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Boolean.TryParse accepts only "true" or "false", in any letter case; values such as "1"
        /// or "yes" fail to parse and give false.
        /// </summary>
        private static bool GetAccessibilityDisabled()
        {
            try
            {
                string value = Environment.GetEnvironmentVariable(AccessibilityDisabledVariable);

                if (!String.IsNullOrWhiteSpace(value) && Boolean.TryParse(value, out bool result))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetBrowserLogger().Verbose(ErrorMessageFormat, AccessibilityDisabledVariable, ex);
            }

            return false;
        }

        /// <summary>
        /// Not cached: each access reads the variable again and writes a log entry.
        /// </summary>
        public static string ChromiumDir => GetChromiumDirVariable();

        [NotNull]
        private static string GetChromiumDirVariable()
        {
            try
            {
                string chromiumDir = Environment.GetEnvironmentVariable(ChromiumDirVariable);
                // An unset or empty variable is logged at Verbose level, a set one at Info level
                // together with its value.
                if (String.IsNullOrEmpty(chromiumDir))
                {
                    LoggerProvider.GetBrowserLogger().Verbose("\"{0}\" environment variable is not set or empty", ChromiumDirVariable);
                }
                else
                {
                    LoggerProvider.GetBrowserLogger().Info("\"{0}\" environment variable is set to \"{1}\"", ChromiumDirVariable, chromiumDir);
                }

                return chromiumDir;
            }
            catch (Exception ex)
            {
                LoggerProvider.GetBrowserLogger().Verbose(ErrorMessageFormat, ChromiumDirVariable, ex);
            }

            // Reached only when reading the variable throws.
            return string.Empty;
        }

        /// <summary>
        /// Same parsing rule as GetAccessibilityDisabled: only a value that parses as "true"
        /// disables the threshold.
        /// </summary>
        private static bool GetFocusThresholdDisabled()
        {
            try
            {
                string value = Environment.GetEnvironmentVariable(FocusThresholdDisabledVariable);

                if (!String.IsNullOrWhiteSpace(value) && Boolean.TryParse(value, out bool result))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetBrowserLogger().Verbose(ErrorMessageFormat, FocusThresholdDisabledVariable, ex);
            }

            return false;
        }

        /// <summary>
        /// Returns the variable as it is, null when unset; an empty string is returned only when
        /// reading throws.
        /// </summary>
        [CanBeNull]
        private static string GetLicense()
        {
            try
            {
                return Environment.GetEnvironmentVariable(LicenseVariable);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLicenseLogger().Verbose(ErrorMessageFormat, LicenseVariable, ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Direct composition stays off unless the variable parses as true.
        /// </summary>
        private static bool GetEnableDirectComposition()
        {
            try
            {
                string value = Environment.GetEnvironmentVariable(EnableDirectCompositionVariable);
                if (!String.IsNullOrWhiteSpace(value))
                {
                    if (Boolean.TryParse(value, out bool result))
                    {
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetBrowserLogger().Verbose(ErrorMessageFormat, EnableDirectCompositionVariable, ex);
            }

            return false;
        }

        /// <summary>
        /// Accepts a positive whole number of seconds: "30" gives 30 seconds and a warning log,
        /// while "0", "-5", "1.5" or text fall through to the 120-second default.
        /// </summary>
        private static TimeSpan GetRpcTimeout()
        {
            try
            {
                string value = Environment.GetEnvironmentVariable(RpcTimeoutVariable);
                if (!String.IsNullOrWhiteSpace(value))
                {
                    if (Int32.TryParse(value, out int result))
                    {
                        if (result > 0)
                        {
                            // Logged as a warning so an overridden timeout shows up in the IPC
                            // log.
                            LoggerProvider.GetIpcLogger().Warning("RPC timeout set to {0} seconds", result);
                            return TimeSpan.FromSeconds(result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetIpcLogger().Warning(ErrorMessageFormat, RpcTimeoutVariable, ex);
            }

            // Used when the variable is unset, empty, not a positive integer or unreadable.
            return TimeSpan.FromSeconds(120);
        }

        /// <summary>
        /// {0} takes the variable name and {1} the caught exception.
        /// </summary>
        private const string ErrorMessageFormat = "An exception was thrown when trying to get environment variable: {0}, {1}";

        private const string AccessibilityDisabledVariable = "DotNetBrowserAccessibilityDisabled";

        private const string FocusThresholdDisabledVariable = "DotNetBrowserFocusThresholdDisabled";

        /// <summary>
        /// Internal, unlike the others, so other library code can refer to these variable names.
        /// </summary>
        internal const string ChromiumDirVariable = "DOTNETBROWSER_CHROMIUM_DIR";

        internal const string LicenseVariable = "DOTNETBROWSER_LICENSE";

        private const string RpcTimeoutVariable = "DOTNETBROWSER_RPC_TIMEOUT";

        private const string EnableDirectCompositionVariable = "DOTNETBROWSER_ENABLE_DIRECT_COMPOSITION";
    }
}
