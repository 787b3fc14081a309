using DotNetBrowser.Validation;

namespace DotNetBrowser.Media.Handlers
{
    /// <summary>
    /// Response to a media device selection request.
    /// </summary>
    public sealed class SelectMediaDeviceResponse
    {
        internal MediaDevice DefaultDevice { get; }

        internal SelectMediaDeviceResponseStatus Status { get; }

        /// <summary>
        ///  Use the specified video or audio device.
        /// </summary>
        /// <param name="defaultDevice">The device to use.</param>
        private SelectMediaDeviceResponse(MediaDevice defaultDevice)
        {
            // UseDevice always comes with a non-null device, so Select(null) throws here.
            Validations.Object.NotNull(defaultDevice, nameof (defaultDevice));
            DefaultDevice = defaultDevice;
            Status = SelectMediaDeviceResponseStatus.UseDevice;
        }

        /// <summary>
        ///  Creates a response with the specified status and no device.
        /// </summary>
        private SelectMediaDeviceResponse(SelectMediaDeviceResponseStatus status)
        {
            // Cancel and Proceed leave DefaultDevice null. Only Select pairs a device with
            // UseDevice.
            DefaultDevice = null;
            Status = status;
        }

        /// <summary>
        /// Cancels from the device selecting.
        /// </summary>
        /// <returns> Response by browser.</returns>
        public static SelectMediaDeviceResponse Cancel()
        {
            return new SelectMediaDeviceResponse(SelectMediaDeviceResponseStatus.Cancel);
        }

        /// <summary>
        /// Proceed the device selecting.
        /// </summary>
        /// <returns> Response by browser.</returns>
        public static SelectMediaDeviceResponse Proceed()
        {
            return new SelectMediaDeviceResponse(SelectMediaDeviceResponseStatus.Proceed);
        }

        /// <summary>
        /// Use the selected device as default.
        /// </summary>
        /// <returns> Response by browser.</returns>
        public static SelectMediaDeviceResponse Select(MediaDevice defaultDevice)
        {
            // Passes straight to the private constructor, which rejects null.
            return new SelectMediaDeviceResponse(defaultDevice);
        }
    }
}
