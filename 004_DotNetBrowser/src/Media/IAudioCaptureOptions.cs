namespace DotNetBrowser.Media
{
    /// <summary>
    /// Options for capturing audio.
    /// </summary>
    public interface IAudioCaptureOptions
    {
        /// <summary>
        /// Gets the channel layout.
        /// </summary>
        AudioChannelLayout ChannelLayout { get; }

        /// <summary>
        /// Gets the size of the audio buffer in frames.
        /// </summary>
        int FramesPerBuffer { get; }

        /// <summary>
        /// Gets if the source of the audio is muted.
        /// </summary>
        bool MuteSource { get; }

        /// <summary>
        /// Gets the sample rate.
        /// </summary>
        int SampleRate { get; }
    }
}
