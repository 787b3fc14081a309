namespace DotNetBrowser.Media.Handlers {
    /// <summary>
    /// Internal outcome of a media device selection; only UseDevice carries a chosen device.
    /// </summary>
    internal enum SelectMediaDeviceResponseStatus
    {
        /// <summary>
        /// Proceeds with the actual browser action.
        /// </summary>
        Proceed,

        /// <summary>
        /// Cancels the actual browser action.
        /// </summary>
        Cancel,

        /// <summary>
        /// Uses the selected device.
        /// </summary>
        UseDevice,
    }
}
