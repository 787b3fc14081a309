using System;
using DotNetBrowser.Media.Events;

namespace DotNetBrowser.Media
{
    /// <summary>
    /// A session that captures the audio of a browser. It implements both IDisposable and
    /// IAutoDisposable, so it can be released explicitly or with its owner.
    /// </summary>
    public interface IAudioCaptureSession : IDisposable, IAutoDisposable
    {
        /// <summary>
        /// Gets the audio that is being captured.
        /// </summary>
        IAudio Audio { get; }

        /// <summary>
        /// Gets whether the audio is still being captured.
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Gets the options the session was started with.
        /// </summary>
        IAudioCaptureOptions Options { get; }

        /// <summary>
        /// Occurs when a portion of audio has been captured.
        /// </summary>
        event EventHandler<AudioDataCapturedEventArgs> DataCaptured;

        /// <summary>
        /// Occurs when the capture has failed.
        /// </summary>
        event EventHandler<AudioCaptureFailedEventArgs> Failed;

        /// <summary>
        /// Stops the capture and disposes the session.
        /// </summary>
        void Stop();
    }
}
