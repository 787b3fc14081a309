using Google.Protobuf.Reflection;

namespace DotNetBrowser.Internal.Licensing.Rpc
{
    /// <summary>
    /// Licence check results; only Valid counts as a success. Expired, EvaluationExpired and
    /// McpEvaluationExpired are three separate expiry cases. Values 5 to 10 give the reason a
    /// licence was rejected. NoLicense means no licence was found, which is not the same as
    /// Blocked. Zero is the protobuf default, so a message with no status set reads as Unspecified,
    /// never as Valid.
    /// </summary>
    internal enum LicenseVerificationStatus
    {
        /// <summary>
        /// <code>LICENSE_VERIFICATION_STATUS_UNSPECIFIED = 0;</code>
        /// </summary>
        [OriginalName("LICENSE_VERIFICATION_STATUS_UNSPECIFIED")]
        Unspecified = 0,
        /// <summary>
        /// <code>VALID = 1;</code>
        /// </summary>
        [OriginalName("VALID")]
        Valid = 1,
        /// <summary>
        /// <code>EXPIRED = 2;</code>
        /// </summary>
        [OriginalName("EXPIRED")]
        Expired = 2,
        /// <summary>
        /// <code>EVALUATION_EXPIRED = 3;</code>
        /// </summary>
        [OriginalName("EVALUATION_EXPIRED")]
        EvaluationExpired = 3,
        /// <summary>
        /// <code>MCP_EVALUATION_EXPIRED = 4;</code>
        /// </summary>
        [OriginalName("MCP_EVALUATION_EXPIRED")]
        McpEvaluationExpired = 4,
        /// <summary>
        /// <code>INVALID_TYPE = 5;</code>
        /// </summary>
        [OriginalName("INVALID_TYPE")]
        InvalidType = 5,
        /// <summary>
        /// <code>INVALID_FORMAT = 6;</code>
        /// </summary>
        [OriginalName("INVALID_FORMAT")]
        InvalidFormat = 6,
        /// <summary>
        /// <code>INVALID_PRODUCT_NAME = 7;</code>
        /// </summary>
        [OriginalName("INVALID_PRODUCT_NAME")]
        InvalidProductName = 7,
        /// <summary>
        /// <code>INVALID_PRODUCT_VERSION = 8;</code>
        /// </summary>
        [OriginalName("INVALID_PRODUCT_VERSION")]
        InvalidProductVersion = 8,
        /// <summary>
        /// <code>INVALID_PRODUCT_BINDING = 9;</code>
        /// </summary>
        [OriginalName("INVALID_PRODUCT_BINDING")]
        InvalidProductBinding = 9,
        /// <summary>
        /// <code>INVALID_SIGNATURE = 10;</code>
        /// </summary>
        [OriginalName("INVALID_SIGNATURE")]
        InvalidSignature = 10,
        /// <summary>
        /// <code>BLOCKED = 11;</code>
        /// </summary>
        [OriginalName("BLOCKED")]
        Blocked = 11,
        /// <summary>
        /// <code>NO_LICENSE = 12;</code>
        /// </summary>
        [OriginalName("NO_LICENSE")]
        NoLicense = 12
    }
}
