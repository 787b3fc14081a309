/*
 * Signals an engine start failure in which Chromium, launched with admin rights, restarted itself
 * without them; every instance carries one fixed explanatory message and can be created only
 * inside this assembly.
 */
namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when Chromium auto de-elevation is detected.
    /// </summary>
    public sealed class AutoDeElevationException : EngineInitializationException
    {
        private const string DefaultMessage =
            "Chromium was launched with admin permissions and restarted itself without them. DotNetBrowser " +
            "does not support Chromium restarts. To keep the admin permissions, add the --do-not-de-elevate " +
            "switch to EngineOptions.Builder.ChromiumSwitches. See: " +
            "https://vendor.example/dotnetbrowser/docs/guides/troubleshoot/common-issues/#running-as-admin-on-windows";

        /// <summary>
        /// Takes no arguments, so the text cannot vary between instances.
        /// </summary>
        internal AutoDeElevationException() : base(DefaultMessage)
        {
        }
    }
}
