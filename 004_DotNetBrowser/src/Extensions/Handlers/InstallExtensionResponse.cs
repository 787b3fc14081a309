namespace DotNetBrowser.Extensions.Handlers
{
    /// <summary>
    /// The response that indicates whether to install the extension.
    /// </summary>
    public sealed class InstallExtensionResponse
    {
        /// <summary>
        /// The response holds only a flag, and Install and Cancel are the two shared instances that
        /// callers hand back.
        /// </summary>
        internal bool IsInstalling { get; }

        /// <summary>
        /// The constructor is private, so no response can exist beyond the two static fields.
        /// </summary>
        private InstallExtensionResponse(bool isInstalling)
        {
            IsInstalling = isInstalling;
        }

        /// <summary>
        /// Gets the response that indicates to install the extension.
        /// </summary>
        public static InstallExtensionResponse Install = new InstallExtensionResponse(true);

        /// <summary>
        /// Gets the response that indicates to cancel the installing the extension.
        /// </summary>
        public static InstallExtensionResponse Cancel = new InstallExtensionResponse(false);
    }
}
