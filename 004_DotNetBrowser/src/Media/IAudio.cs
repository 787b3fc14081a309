using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Media.Events;

namespace DotNetBrowser.Media {
    /// <summary>
    /// Represents an audio that is being played in the browser window.
    /// </summary>
    public interface IAudio : IAutoDisposable {
        /// <summary>
        /// The browser that contains this audio.
        /// </summary>
        IBrowser Browser { get; }

        /// <summary>
        /// Whether this audio is currently being played in the browser or not.
        /// </summary>
        bool IsPlaying { get; }

        /// <summary>
        /// Whether this audio is muted or not.
        /// </summary>
        bool Muted { get; set; }

        /// <summary>
        /// Triggers when this audio is started to play.
        /// </summary>
        event EventHandler<AudioPlaybackStartedEventArgs> AudioPlaybackStarted;

        /// <summary>
        /// Triggers when this audio is stopped to play.
        /// </summary>
        event EventHandler<AudioPlaybackStoppedEventArgs> AudioPlaybackStopped;
    }
}
