using System;
using System.Collections.Generic;

namespace DotNetBrowser.Media.Handlers
{
    /// <summary>
    /// Specifies parameters of the <see cref="ISelectMediaDeviceHandler.OnSelectMediaDevice"/> method.
    /// Passed to the <see cref="ISelectMediaDeviceHandler"/> handler instance invoked when a web page wants to use a camera and/or
    /// a microphone.
    /// </summary>
    /// <seealso cref="BrowserContextParams.SelectMediaDeviceHandler" />
    public class SelectMediaDeviceParameters
    {
        /// <summary>
        /// The devices to select.
        /// </summary>
        public IEnumerable<MediaDevice> Devices { get; internal set; }

        /// <summary>
        /// Contains information about the media devices.
        /// </summary>
        public IMediaDevices MediaDevices { get; internal set; }

        /// <summary>
        /// The media device type.
        /// </summary>
        public MediaDeviceType Type { get; internal set; }

        /// <summary>
        /// Creates a new <see cref="SelectMediaDeviceParameters"/> instance.
        /// </summary>
        public SelectMediaDeviceParameters()
        {
        }
    }
}
