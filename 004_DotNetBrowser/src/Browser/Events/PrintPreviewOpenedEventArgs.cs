namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a print preview window was opened.
    /// </summary>
    public class PrintPreviewOpenedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser whose preview opened.
        /// </summary>
        internal PrintPreviewOpenedEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
