/*
 * Lists the kinds of error a JavaScript call can report, as a protobuf enum with explicit values.
 * The names fall into three bands: DOMException names from 1 to 37, ECMAScript error types from
 * 1000, and V8Exception alone at 2000. Because each member has a fixed number, new members can be
 * added without shifting the others.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Js.Internal.Rpc
{
    internal enum ExceptionType
    {
        [OriginalName("EXCEPTION_TYPE_UNSPECIFIED")]
        Unspecified = 0,
        /// <summary>
        /// TypeNoError takes 1, which leaves 0 for Unspecified, the protobuf default when no value
        /// is set.
        /// </summary>
        [OriginalName("TYPE_NO_ERROR")]
        TypeNoError = 1,
        [OriginalName("INDEX_SIZE_ERROR")]
        IndexSizeError = 2,
        [OriginalName("HIERARCHY_REQUEST_ERROR")]
        HierarchyRequestError = 3,
        [OriginalName("WRONG_DOCUMENT_ERROR")]
        WrongDocumentError = 4,
        [OriginalName("INVALID_CHARACTER_ERROR")]
        InvalidCharacterError = 5,
        /// <summary>
        /// The sequence skips 6 here and 16 before TypeMismatchError. A 6 or 16 read into this enum
        /// becomes an unnamed value in C#, not an error.
        /// </summary>
        [OriginalName("NO_MODIFICATION_ALLOWED_ERROR")]
        NoModificationAllowedError = 7,
        [OriginalName("NOT_FOUND_ERROR")]
        NotFoundError = 8,
        [OriginalName("NOT_SUPPORTED_ERROR")]
        NotSupportedError = 9,
        [OriginalName("IN_USE_ATTRIBUTE_ERROR")]
        InUseAttributeError = 10,
        [OriginalName("INVALID_STATE_ERROR")]
        InvalidStateError = 11,
        [OriginalName("SYNTAX_ERROR")]
        SyntaxError = 12,
        [OriginalName("INVALID_MODIFICATION_ERROR")]
        InvalidModificationError = 13,
        [OriginalName("NAMESPACE_ERROR")]
        NamespaceError = 14,
        [OriginalName("INVALID_ACCESS_ERROR")]
        InvalidAccessError = 15,
        [OriginalName("TYPE_MISMATCH_ERROR")]
        TypeMismatchError = 17,
        [OriginalName("SECURITY_ERROR")]
        SecurityError = 18,
        [OriginalName("NETWORK_ERROR")]
        NetworkError = 19,
        [OriginalName("ABORT_ERROR")]
        AbortError = 20,
        [OriginalName("URL_MISMATCH_ERROR")]
        UrlMismatchError = 21,
        [OriginalName("QUOTA_EXCEEDED_ERROR")]
        QuotaExceededError = 22,
        [OriginalName("TIMEOUT_ERROR")]
        TimeoutError = 23,
        [OriginalName("INVALID_NODE_TYPE_ERROR")]
        InvalidNodeTypeError = 24,
        [OriginalName("DATA_CLONE_ERROR")]
        DataCloneError = 25,
        [OriginalName("ENCODING_ERROR")]
        EncodingError = 26,
        [OriginalName("NOT_READABLE_ERROR")]
        NotReadableError = 27,
        [OriginalName("UNKNOWN_ERROR")]
        UnknownError = 28,
        [OriginalName("CONSTRAINT_ERROR")]
        ConstraintError = 29,
        [OriginalName("DATA_ERROR")]
        DataError = 30,
        [OriginalName("TRANSACTION_INACTIVE_ERROR")]
        TransactionInactiveError = 31,
        [OriginalName("READONLY_ERROR")]
        ReadonlyError = 32,
        [OriginalName("VERSION_ERROR")]
        VersionError = 33,
        [OriginalName("OPERATION_ERROR")]
        OperationError = 34,
        [OriginalName("NOT_ALLOWED_ERROR")]
        NotAllowedError = 35,
        [OriginalName("PATH_EXISTS_ERROR")]
        PathExistsError = 36,
        [OriginalName("PERMISSION_DENIED_ERROR")]
        PermissionDeniedError = 37,
        /// <summary>
        /// EcmaError opens the ECMAScript band, and RangeError through TypeError follow at 1001 to
        /// 1004.
        /// </summary>
        [OriginalName("ECMA_ERROR")]
        EcmaError = 1000,
        [OriginalName("RANGE_ERROR")]
        RangeError = 1001,
        [OriginalName("REFERENCE_ERROR")]
        ReferenceError = 1002,
        [OriginalName("ECMA_SYNTAX_ERROR")]
        EcmaSyntaxError = 1003,
        [OriginalName("TYPE_ERROR")]
        TypeError = 1004,
        /// <summary>
        /// The trailing comma after V8Exception is legal C# and adds no member.
        /// </summary>
        [OriginalName("V8_EXCEPTION")]
        V8Exception = 2000,
    }
}
