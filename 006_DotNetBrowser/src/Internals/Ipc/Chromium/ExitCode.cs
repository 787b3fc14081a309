namespace DotNetBrowser.Internals.Ipc.Chromium
{
    /// <see cref="http://tldp.org/LDP/abs/html/exitcodes.html"/>
    internal enum ExitCode : long
    {
        /// <summary>
        /// Normal termination.
        /// </summary>
        Ok = 0L,

        /// <summary>
        /// RPC command handler not found.
        /// </summary>
        RpcHandlerNotFound = 10L,

        /// <summary>
        /// Error initializing Shared Memory.
        /// </summary>
        SharedMemoryInitError = 12L,

        /// <summary>
        /// Parent process has been terminated.
        /// </summary>
        ParentProcessTerminated = 13L,

        /// <summary>
        /// Failed to set a default signal handler on startup.
        /// </summary>
        DefaultSignalHandlerError = 14L,

        /// <summary>
        /// Failed to setup the RPC communication channel.
        /// </summary>
        RpcSetupError = 17L,

        /// <summary>
        /// The browsercore executable doesn't have a license assigned.
        /// </summary>
        NoLicense = 20L,

        /// <summary>
        /// The browsercore executable contains an invalid license (license has expired).
        /// </summary>
        ExpiredLicense = 21L,

        /// <summary>
        /// The browsercore executable contains an invalid license (evaluation license has expired).
        /// </summary>
        ExpiredEvaluationLicense = 22L,

        /// <summary>
        /// The browsercore executable contains an invalid license (signature is not valid).
        /// </summary>
        InvalidLicenseSignature = 23L,

        /// <summary>
        /// The browsercore executable contains an invalid license (product name is not valid for the product).
        /// </summary>
        InvalidLicenseProductName = 24L,

        /// <summary>
        /// The browsercore executable contains an invalid license (version is not compatible with the product version).
        /// </summary>
        InvalidLicenseProductVersion = 25L,

        /// <summary>
        /// The browsercore executable contains an invalid license (license can not be used for the product variant).
        /// </summary>
        InvalidLicenseProductBinding = 26L,

        /// <summary>
        /// The browsercore executable contains an invalid license (product features are not properly encoded in the license).
        /// </summary>
        InvalidLicenseContent = 28L,

        /// <summary>
        /// The browsercore executable contains a blocked license (the license is on the blacklist).
        /// </summary>
        BlockedLicense = 29L,
    }
}
