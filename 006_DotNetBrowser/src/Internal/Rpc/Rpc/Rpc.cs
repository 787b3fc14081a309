/*
 * Wire-level enums for the RPC layer: a call status and the kind of process a connection serves,
 * each value tied to its proto name through OriginalName.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Internal.Rpc.Rpc
{
    internal enum Status
    {
        /// <summary>
        /// Default at 0 is distinct from Ok, so an unset status reads as neither Ok nor Failed.
        /// </summary>
        [OriginalName("DEFAULT")]
        Default = 0,
        [OriginalName("OK")]
        Ok = 1,
        [OriginalName("FAILED")]
        Failed = 2
    }

    internal enum ConnectionType
    {
        [OriginalName("CONNECTION_TYPE_UNSPECIFIED")]
        Unspecified = 0,
        [OriginalName("BROWSER")]
        Browser = 1,
        [OriginalName("GPU")]
        Gpu = 2,
        [OriginalName("RENDER")]
        Render = 3,
        [OriginalName("NETWORK_SERVICE")]
        NetworkService = 4
    }
}
