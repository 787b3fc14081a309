namespace DotNetBrowser.Media
{
    /// <summary>
    /// The layout of the audio channels.
    /// </summary>
    public enum AudioChannelLayout
    {
        /// <summary>
        /// One channel.
        /// </summary>
        Mono = 1,

        /// <summary>
        /// Two channels: left and right.
        /// </summary>
        Stereo = 2,

        /// <summary>
        /// Four channels.
        /// </summary>
        Quad = 3,

        /// <summary>
        /// Six channels (5.1).
        /// </summary>
        Surround51 = 4,

        /// <summary>
        /// Eight channels (7.1).
        /// </summary>
        Surround71 = 5
    }
}
