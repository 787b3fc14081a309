namespace DotNetBrowser.Media {
    /// <summary>
    /// Media device type.
    /// </summary>
    public enum MediaDeviceType
    {
        /// <summary>
        /// Unknown device type.
        /// </summary>
        Unknown = 1,

        /// <summary>
        /// Audio Device.
        /// </summary>
        AudioDevice = 2,

        /// <summary>
        /// Video Device.
        /// </summary>
        VideoDevice = 3
    }
}
