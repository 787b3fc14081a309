using DotNetBrowser.Browser;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    /// Encapsulates information about an audio stopped event.
    /// </summary>
    public sealed class AudioPlaybackStoppedEventArgs : AudioEventArgs
    {
        /// <summary>
        /// Adds no data beyond the browser and the audio.
        /// </summary>
        internal AudioPlaybackStoppedEventArgs(IBrowser browser, IAudio audio) : base(browser, audio) { }
    }
}
