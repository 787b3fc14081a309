namespace DotNetBrowser.Extensions.Handlers
{
    /// <summary>
    /// The response that indicates whether to uninstall the extension.
    /// </summary>
    public sealed class UninstallExtensionResponse
    {
        /// <summary>
        /// True means the uninstall goes ahead and false means it is cancelled.
        /// </summary>
        internal bool IsUninstalling { get; }

        /// <summary>
        /// The constructor is private, so Uninstall and Cancel are the only possible values.
        /// </summary>
        private UninstallExtensionResponse(bool isUninstalling)
        {
            IsUninstalling = isUninstalling;
        }

        /// <summary>
        /// Gets the response that indicates to uninstall the extension.
        /// </summary>
        public static UninstallExtensionResponse Uninstall = new UninstallExtensionResponse(true);

        /// <summary>
        /// Gets the response that indicates to cancel the extension from uninstalling.
        /// </summary>
        public static UninstallExtensionResponse Cancel = new UninstallExtensionResponse(false);
    }
}
