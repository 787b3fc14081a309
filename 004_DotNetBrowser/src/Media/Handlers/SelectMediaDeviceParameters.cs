using System.Collections.Generic;

namespace DotNetBrowser.Media.Handlers
{
    /// <summary>
    /// Holds parameters for selecting the media device.
    /// </summary>
    public class SelectMediaDeviceParameters
    {
        /// <summary>
        /// Gets the video capture or audio capture devices.
        /// </summary>
        public IEnumerable<MediaDevice> Devices { get; internal set; }

        /// <summary>
        /// Gets <see cref="IMediaDevices" /> object.
        /// </summary>
        public IMediaDevices MediaDevices { get; internal set; }

        /// <summary>
        /// Gets the type of the device. Value <code>MediaDeviceType.VideoCapture</code>
        /// indicates that device is a video capture device. Value <code>MediaDeviceType.AudioCapture</code>
        /// indicates that device is an audio capture device.
        /// </summary>
        public MediaDeviceType Type { get; internal set; }
    }
}
