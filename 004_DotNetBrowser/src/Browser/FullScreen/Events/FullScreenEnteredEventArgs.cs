using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Browser.FullScreen.Events
{
    /// <summary>
    /// Represents an event that the browser has entered the full-screen mode.
    /// </summary>
    public class FullScreenEnteredEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser that entered full screen.
        /// </summary>
        internal FullScreenEnteredEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
