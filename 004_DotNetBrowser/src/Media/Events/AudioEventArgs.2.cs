using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    /// Encapsulates information about audio a event.
    /// </summary>
    public class AudioEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Contains information about an audio.
        /// </summary>
        public IAudio Audio { get; }

        /// <summary>
        /// The audio is stored without a null check.
        /// </summary>
        internal AudioEventArgs(IBrowser browser, IAudio audio)
            : base(browser)
        {
            Audio = audio;
        }
    }
}
