using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Browser.FullScreen.Events
{
    /// <summary>
    /// Represents an event that the browser was exited the full-screen mode.
    /// </summary>
    public class FullScreenExitedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Carries only the browser that left full screen.
        /// </summary>
        internal FullScreenExitedEventArgs(IBrowser browser): base(browser)
        {
        }
    }
}
