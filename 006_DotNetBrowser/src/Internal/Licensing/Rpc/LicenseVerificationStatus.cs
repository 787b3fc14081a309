/*
 * Lists license check outcomes as a protobuf enum. The members have no explicit values, so each
 * takes its position, with Unspecified as 0 and NoLicense as 12. Inserting or reordering members
 * changes the integer that each name maps to in protobuf encoding. OriginalName gives the text
 * name that Google.Protobuf uses, such as EVALUATION_EXPIRED.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Internal.Licensing.Rpc
{
    internal enum LicenseVerificationStatus
    {
        [OriginalName("LICENSE_VERIFICATION_STATUS_UNSPECIFIED")]
        Unspecified,
        [OriginalName("VALID")]
        Valid,
        [OriginalName("EXPIRED")]
        Expired,
        [OriginalName("EVALUATION_EXPIRED")]
        EvaluationExpired,
        [OriginalName("MCP_EVALUATION_EXPIRED")]
        McpEvaluationExpired,
        [OriginalName("INVALID_TYPE")]
        InvalidType,
        [OriginalName("INVALID_FORMAT")]
        InvalidFormat,
        [OriginalName("INVALID_PRODUCT_NAME")]
        InvalidProductName,
        [OriginalName("INVALID_PRODUCT_VERSION")]
        InvalidProductVersion,
        [OriginalName("INVALID_PRODUCT_BINDING")]
        InvalidProductBinding,
        [OriginalName("INVALID_SIGNATURE")]
        InvalidSignature,
        [OriginalName("BLOCKED")]
        Blocked,
        [OriginalName("NO_LICENSE")]
        NoLicense
    }
}
