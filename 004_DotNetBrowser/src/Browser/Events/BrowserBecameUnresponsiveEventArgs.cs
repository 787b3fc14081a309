namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a web page in the browser makes itself unresponsive.
    /// </summary>
    public class BrowserBecameUnresponsiveEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser whose page stopped responding.
        /// </summary>
        internal BrowserBecameUnresponsiveEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
