using System.Collections.Generic;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Media.Handlers;

namespace DotNetBrowser.Media {
    /// <summary>
    /// Manages audio and video devices.
    /// </summary>
    public interface IMediaDevices : IAutoDisposable {
        /// <summary>
        /// Gets all available audio capture devices.
        /// </summary>
        IEnumerable<MediaDevice> AudioCaptureDevices { get; }

        /// <summary>
        /// The engine that this object belongs to.
        /// </summary>
        IEngine Engine { get; }

        /// <summary>
        /// The Select Media Device handler that handles media device selection for a web page.
        /// </summary>
        IHandler<SelectMediaDeviceParameters, SelectMediaDeviceResponse> SelectMediaDeviceHandler { get; set; }

        /// <summary>
        /// Gets all available video capture devices.
        /// </summary>
        IEnumerable<MediaDevice> VideoCaptureDevices { get; }
    }
}
