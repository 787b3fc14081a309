namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a status of the browser was changed:
    /// <list type="bullet">
    /// <item><description>a page requests focus of the browser view;</description></item>
    /// <item><description>a user has opened a link in a new browser;</description></item>
    /// <item><description>a page requests that the browser view to take focus.</description></item>
    /// </list>
    /// </summary>
    public class StatusChangedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Returns the status text message: URL of a link that the mouse is hovering over or of a link that has been clicked or an empty string, if the mouse is not hovering over a link anymore.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// An empty text means the pointer is no longer over a link.
        /// </summary>
        internal StatusChangedEventArgs(IBrowser browser, string statusText) : base(browser)
        {
            Text = statusText;
        }

        public override string ToString()
        {
            return $"StatusEvent{{text='{Text}'}}";
        }
    }
}
