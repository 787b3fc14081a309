using System;
using DotNetBrowser.Media.Handlers;

namespace DotNetBrowser.Media
{
    /// <summary>
    /// Represents information about a media capture device, such as ID and name.
    /// </summary>
    public sealed class MediaDevice
    {
        /// <summary>
        /// The unique identifier for the capture device.
        /// </summary>
        public string Id { get; internal set; }

        /// <summary>
        /// The name of the capture device.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// The type of the capture device.
        /// </summary>
        public MediaDeviceType Type { get; internal set; }

        /// <summary>
        /// Creates a new <see cref="MediaDevice"/> instance.
        /// </summary>
        public MediaDevice()
        {

        }
    }
}
