using DotNetBrowser.Browser;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    ///     Holds audio playback stopped event common data.
    /// </summary>
    public sealed class AudioPlaybackStoppedEventArgs : AudioEventArgs
    {
        /// <summary>
        /// Adds nothing beyond the browser and audio held by AudioEventArgs.
        /// </summary>
        internal AudioPlaybackStoppedEventArgs(IBrowser browser, IAudio audio) : base(browser, audio)
        {
        }
    }
}
