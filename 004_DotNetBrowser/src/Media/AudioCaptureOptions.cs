using System;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Media
{
    /// <summary>
    ///     Options for capturing audio.
    /// </summary>
    public sealed class AudioCaptureOptions : IAudioCaptureOptions
    {
        /// <summary>
        ///     Constant. 
        ///     Default sample rate.
        /// </summary>
        public static readonly int DefaultSampleRate = 48000;

        /// <summary>
        ///     Constant. 
        ///     Default buffer size in frames.
        /// </summary>
        public static readonly int DefaultFramesPerBuffer = 1024;

        /// <summary>
        ///     Constant. 
        ///     Min sample rate. Recordings with a lower sample rate are rejected.
        /// </summary>
        public static readonly int MinSampleRate = 3000;

        /// <summary>
        ///     Constant. 
        ///     Max sample rate. Recordings with a higher sample rate are rejected.
        /// </summary>
        public static readonly int MaxSampleRate = 768000;

        private AudioChannelLayout channelLayout = AudioChannelLayout.Stereo;
        private int framesPerBuffer = DefaultFramesPerBuffer;
        /// <summary>
        /// The defaults give 1000 * 1024 / 48000 ≈ 21.3 ms per buffer, inside the 10 to 500 ms
        /// window that Validate enforces.
        /// </summary>
        private int sampleRate = DefaultSampleRate;

        /// <summary>
        ///     Creates a new instance with the default options.
        /// </summary>
        public AudioCaptureOptions()
        {
        }

        /// <summary>
        ///     Gets or sets the channel layout.
        /// </summary>
        public AudioChannelLayout ChannelLayout
        {
            get
            {
                return channelLayout;
            }
            set
            {
                // Rejects integer values cast to AudioChannelLayout that match no declared member.
                if (!Enum.IsDefined(typeof(AudioChannelLayout), value))
                {
                    throw new ArgumentOutOfRangeException(nameof(value), value, "The channel layout is not supported.");
                }
                channelLayout = value;
            }
        }

        /// <summary>
        ///     Gets or sets the size of the audio buffer in frames.
        ///     The recommended value is 1024. The valid sample rates are the integers from 3000 to 768000.
        ///     The buffer duration in milliseconds is calculated by the formula: 1000 * Frames Per Buffer / Sample Rate.
        ///     An exception will be thrown if the audio buffer is less than 10 ms or more than 500 ms.
        /// </summary>
        public int FramesPerBuffer
        {
            get
            {
                return framesPerBuffer;
            }
            set
            {
                // Only positivity is checked here. The duration limit depends on SampleRate too,
                // so it is checked in Validate once both are set, whatever order they are set in.
                Validations.Integer.IsGreaterThanZero(value, nameof(value));
                framesPerBuffer = value;
            }
        }

        /// <summary>
        ///     Gets or sets if the mic is muted. 
        ///     Mic is the source of an audio.
        /// </summary>
        public bool MuteSource { get; set; }

        /// <summary>
        /// Gets or sets the sample rate.
        /// </summary>
        public int SampleRate
        {
            get
            {
                return sampleRate;
            }
            set
            {
                Validations.Integer.InRange(value, MinSampleRate, MaxSampleRate, nameof(value));
                sampleRate = value;
            }
        }

        internal void Validate()
        {
            // Duration is 1000 * frames / rate ms. Below 10 ms means 100 * frames < rate; above
            // 500 ms means 2 * frames > rate. Long math keeps 100 * frames from overflowing int.
            // At 48000 Hz, 480 to 24000 frames pass, both bounds included.
            if (100L * framesPerBuffer < sampleRate || 2L * framesPerBuffer > sampleRate)
            {
                throw new ArgumentException($"A buffer of {framesPerBuffer} frames at {sampleRate} Hz " +
                                            $"does not last from 10 to 500 milliseconds.");
            }
        }
    }
}
