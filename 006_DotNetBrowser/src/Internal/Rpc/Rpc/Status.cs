/*
 * A three-state RPC status code: Default is 0, Ok is 1 and Failed is 2.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Internal.Rpc.Rpc
{
    internal enum Status
    {
        [OriginalName("DEFAULT")]
        Default = 0,
        [OriginalName("OK")]
        Ok = 1,
        [OriginalName("FAILED")]
        Failed = 2
    }
}
