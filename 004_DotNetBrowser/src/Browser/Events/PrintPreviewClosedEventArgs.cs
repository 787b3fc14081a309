namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a print preview window was closed.
    /// </summary>
    public class PrintPreviewClosedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser whose preview closed.
        /// </summary>
        internal PrintPreviewClosedEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
