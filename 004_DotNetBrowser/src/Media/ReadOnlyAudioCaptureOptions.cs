using DotNetBrowser.Validation;

namespace DotNetBrowser.Media
{
    /// <summary>
    /// Read-only audio capture options.
    /// </summary>
    internal sealed class ReadOnlyAudioCaptureOptions : IAudioCaptureOptions
    {
        /// <inheritdoc />
        public AudioChannelLayout ChannelLayout { get; }

        /// <inheritdoc />
        public int FramesPerBuffer { get; }

        /// <inheritdoc />
        public bool MuteSource { get; }

        /// <inheritdoc />
        public int SampleRate { get; }

        /// <summary>
        /// Creates a new ReadOnlyAudioCaptureOptions instance with the specified value.
        /// </summary>
        internal ReadOnlyAudioCaptureOptions(IAudioCaptureOptions options)
        {
            // Copies the four values once, so later changes to the source are not reflected. The
            // combination is not validated here.
            Validations.Object.NotNull(options, nameof(options));
            ChannelLayout = options.ChannelLayout;
            FramesPerBuffer = options.FramesPerBuffer;
            MuteSource = options.MuteSource;
            SampleRate = options.SampleRate;
        }
    }
}
