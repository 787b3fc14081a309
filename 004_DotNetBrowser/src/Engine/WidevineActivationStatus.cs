namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Indicates the Widevine activation status.
    /// </summary>
    public enum WidevineActivationStatus
    {
        /// <summary>
        /// Widevine is activated.
        /// </summary>
        Activated = 1,

        /// <summary>
        /// Widevine requires the application restart in order to be activated.
        /// </summary>
        RestartRequired,

        /// <summary>
        /// Widevine activation failed.
        /// </summary>
        ActivationFailed,

        /// <summary>
        /// Widevine is not supported in the current environment.
        /// </summary>
        NotSupported
    }
}
