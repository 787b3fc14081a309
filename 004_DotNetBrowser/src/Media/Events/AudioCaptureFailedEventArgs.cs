namespace DotNetBrowser.Media.Events
{
    /// <summary>
    ///     Holds audio capture failed event arguments.
    /// </summary>
    public sealed class AudioCaptureFailedEventArgs : AudioCaptureEventArgs
    {
        /// <summary>
        /// Gets the audio capture failure message.
        /// </summary>
        public string ErrorMessage { get; }

        internal AudioCaptureFailedEventArgs(IAudioCaptureSession session, string errorMessage) : base(session)
        {
            // The failure message is stored as passed and may be null or empty.
            ErrorMessage = errorMessage;
        }
    }
}
