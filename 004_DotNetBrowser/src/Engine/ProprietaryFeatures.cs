using System;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Features that are considered proprietary.
    /// </summary>
    [Flags]
    public enum ProprietaryFeatures
    {
        /// <summary>
        /// No proprietary features.
        /// </summary>
        None = 0,

        /// <summary>
        /// H264 codec.
        /// </summary>
        H264 = 1,

        /// <summary>
        /// Hevc codec.
        /// </summary>
        Hevc = 16,

        /// <summary>
        /// AAC codec.
        /// </summary>
        Aac = 64
    }
}
