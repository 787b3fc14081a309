/*
 * Distinguishes methods from fields as protobuf enum values; zero, Unspecified, is what an unset
 * field reads as.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Frame.Internal.Rpc
{
    /// <summary>
    /// Member types
    /// </summary>
    internal enum MemberType
    {
        [OriginalName("MEMBER_TYPE_UNSPECIFIED")]
        Unspecified = 0,

        [OriginalName("METHOD")]
        Method = 1,

        [OriginalName("FIELD")]
        Field = 2,
    }
}
