namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a browser has requested focus.
    /// </summary>
    public class FocusRequestedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser that asks for focus.
        /// </summary>
        internal FocusRequestedEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
