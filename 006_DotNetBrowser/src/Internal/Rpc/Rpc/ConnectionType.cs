/*
 * Names the kind of IPC connection, with explicit protobuf numbers 0 to 4; 0 is reserved for an
 * unspecified type.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Internal.Rpc.Rpc
{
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
