namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a web page in the browser makes itself responsive.
    /// </summary>
    public class BrowserBecameResponsiveEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser whose page became responsive again.
        /// </summary>
        internal BrowserBecameResponsiveEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
