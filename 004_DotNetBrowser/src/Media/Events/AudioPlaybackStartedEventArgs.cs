using DotNetBrowser.Browser;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    ///     Holds audio playback started event common data.
    /// </summary>
    public sealed class AudioPlaybackStartedEventArgs : AudioEventArgs
    {
        /// <summary>
        /// Adds nothing beyond the browser and audio held by AudioEventArgs.
        /// </summary>
        internal AudioPlaybackStartedEventArgs(IBrowser browser, IAudio audio) : base(browser, audio)
        {
        }
    }
}
