namespace DotNetBrowser.Media
{
    /// <summary>
    /// Represents a media capturing device attached to the system.
    /// </summary>
    public sealed class MediaDevice
    {
        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        public string Id { get; internal set; }

        /// <summary>
        /// Gets the device name.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the device type.
        /// </summary>
        public MediaDeviceType Type { get; internal set; }
    }
}
