using System;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    ///     Holds base audio capture event arguments.
    /// </summary>
    public abstract class AudioCaptureEventArgs : EventArgs
    {
        /// <summary>
        /// Gets an audio capture session.
        /// </summary>
        public IAudioCaptureSession Session { get; }

        /// <summary>
        /// Internal, so only this assembly creates these arguments. The session is stored without a
        /// check.
        /// </summary>
        internal AudioCaptureEventArgs(IAudioCaptureSession session)
        {
            Session = session;
        }
    }
}
