/*
 * Result codes for a Widevine activation request; OriginalName holds the protobuf schema names
 * Google.Protobuf uses for text formats such as JSON.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Engine.Internal.Rpc
{
    /// <summary>
    ///  The result of the Widevine activation.
    /// </summary>
    internal enum WidevineActivationStatus
    {
        /// <summary>
        /// Zero is the protobuf default for an unset status.
        /// </summary>
        [OriginalName("WIDEVINE_ACTIVATION_STATUS_UNSPECIFIED")]
        Unspecified = 0,

        [OriginalName("ACTIVATED")]
        Activated = 1,

        [OriginalName("RESTART_REQUIRED")]
        RestartRequired = 2,

        [OriginalName("ACTIVATION_FAILED")]
        ActivationFailed = 3,

        [OriginalName("NOT_SUPPORTED")]
        NotSupported = 4,
    }
}
