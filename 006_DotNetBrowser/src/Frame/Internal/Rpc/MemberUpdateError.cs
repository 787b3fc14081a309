/*
 * Error codes for a failed member update, as protobuf enum values where zero, Unspecified, is the
 * unset default.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Frame.Internal.Rpc
{
    internal enum MemberUpdateError
    {
        [OriginalName("MEMBER_UPDATE_ERROR_UNSPECIFIED")]
        Unspecified = 0,

        [OriginalName("WRITING_NULL")]
        WritingNull = 1,

        [OriginalName("CONVERSION_ERROR")]
        ConversionError = 2,
    }
}
