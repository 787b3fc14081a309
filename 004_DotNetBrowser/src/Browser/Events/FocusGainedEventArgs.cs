namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a browser has received focus.
    /// </summary>
    public class FocusGainedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser that gained focus.
        /// </summary>
        internal FocusGainedEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
