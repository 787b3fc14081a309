using DotNetBrowser.Browser;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    /// Encapsulates information about an audio starting to play event.
    /// </summary>
    public sealed class AudioPlaybackStartedEventArgs : AudioEventArgs
    {
        /// <summary>
        /// Adds no data beyond the browser and the audio.
        /// </summary>
        internal AudioPlaybackStartedEventArgs(IBrowser browser, IAudio audio) : base(browser, audio) { }
    }
}
