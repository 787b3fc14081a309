namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a browser has lost focus.
    /// </summary>
    public class FocusLostEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser that lost focus.
        /// </summary>
        internal FocusLostEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
