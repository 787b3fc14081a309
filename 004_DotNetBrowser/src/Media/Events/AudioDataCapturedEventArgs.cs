using System;

namespace DotNetBrowser.Media.Events
{
    /// <summary>
    ///     Arguments of the event that notifies that some portion of audio has
    ///     been captured for later playback.
    /// </summary>
    public sealed class AudioDataCapturedEventArgs : AudioCaptureEventArgs
    {
        /// <summary>
        /// Data is produced on request: each GetChannelData call invokes this delegate again.
        /// </summary>
        private readonly Func<int, float[]> channelData;

        /// <summary>
        /// Gets the count of audio channels.
        /// </summary>
        public int ChannelCount { get; }

        /// <summary>
        /// Gets the number of frames for every audio channel.
        /// </summary>
        public int FrameCount { get; }

        /// <summary>
        /// Gets the timestamp.
        /// </summary>
        public TimeSpan Timestamp { get; }

        internal AudioDataCapturedEventArgs(
            IAudioCaptureSession session,
            int channelCount,
            int frameCount,
            TimeSpan timestamp,
            Func<int, float[]> channelData) : base(session)
        {
            ChannelCount = channelCount;
            FrameCount = frameCount;
            Timestamp = timestamp;
            this.channelData = channelData;
        }

        /// <summary>
        /// Gets raw audio data for the specified channel. 
        /// The result array length equals to the number of frames.
        /// </summary>
        /// <param name="channel">Index of the channel.</param>
        /// <returns>Returns raw audio data for the specified channel.</returns>
        public float[] GetChannelData(int channel)
        {
            // Valid indexes run from 0 to ChannelCount - 1; for example, 2 channels accept only 0
            // and 1. With ChannelCount 0, every index throws.
            if (channel < 0 || channel >= ChannelCount)
            {
                throw new ArgumentOutOfRangeException(nameof(channel), channel,
                    $"The channel index must be from 0 to {ChannelCount - 1}.");
            }
            // The array comes from the delegate unchanged. Its length is not checked against
            // FrameCount here.
            return channelData(channel);
        }
    }
}
