using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    ///     Holds audio event common data.
    /// </summary>
    public class AudioEventArgs : BrowserEventArgs
    {
        /// <summary>
        ///     Returns Audio object.
        /// </summary>
        public IAudio Audio { get; }

        /// <summary>
        /// The audio object is stored without a check. The browser goes to BrowserEventArgs.
        /// </summary>
        internal AudioEventArgs(IBrowser browser, IAudio audio) : base(browser)
        {
            Audio = audio;
        }
    }
}
