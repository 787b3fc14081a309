using DotNetBrowser.Validation;

namespace DotNetBrowser.Media.Handlers
{
    /// <summary>
    /// Specifies how the browser should behave when a web page wants to use some device, e.g. a microphone.
    /// </summary>
    /// <seealso cref="ISelectMediaDeviceHandler"/>
    /// <seealso cref="BrowserContextParams.SelectMediaDeviceHandler"/>
    public sealed class SelectMediaDeviceResponse
    {
        /// <summary>
        /// The replacement default device. It is undefined by default and only set when the
        /// status is <see cref="SelectMediaDeviceResponseStatus.UseDevice"/>.
        /// </summary>
        internal MediaDevice DefaultDevice { get; }

        /// <summary>
        /// The response status.
        /// </summary>
        internal SelectMediaDeviceResponseStatus Status { get; }

        /// <summary>
        /// Only this constructor sets UseDevice, and it requires a non-null device.
        /// </summary>
        private SelectMediaDeviceResponse(MediaDevice defaultDevice)
        {
            Validations.Object.NotNull(defaultDevice, nameof(defaultDevice));
            DefaultDevice = defaultDevice;
            Status = SelectMediaDeviceResponseStatus.UseDevice;
        }

        /// <summary>
        /// Used for Cancel and Proceed, which always have no device.
        /// </summary>
        private SelectMediaDeviceResponse(SelectMediaDeviceResponseStatus status)
        {
            DefaultDevice = null;
            Status = status;
        }

        /// <summary>
        /// Denies access to media devices.
        /// </summary>
        public static SelectMediaDeviceResponse Cancel()
        {
            return new SelectMediaDeviceResponse(SelectMediaDeviceResponseStatus.Cancel);
        }

        /// <summary>
        /// Use the browser default media device.
        /// </summary>
        public static SelectMediaDeviceResponse Proceed()
        {
            return new SelectMediaDeviceResponse(SelectMediaDeviceResponseStatus.Proceed);
        }

        /// <summary>
        /// Use a custom device as the browser default device.
        /// </summary>
        /// <param name="defaultDevice">Specifies the new default device.</param>
        public static SelectMediaDeviceResponse Select(MediaDevice defaultDevice)
        {
            // A null device throws in the constructor.
            return new SelectMediaDeviceResponse(defaultDevice);
        }
    }
}
