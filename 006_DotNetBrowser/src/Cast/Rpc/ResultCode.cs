using Google.Protobuf.Reflection;

namespace DotNetBrowser.Cast.Rpc;

/// <summary>
/// The result of an attempt to initiate a Cast session.
/// </summary>
internal enum ResultCode
{
    /// <summary>
    /// The unspecified result code.
    /// </summary>
    [OriginalName("RESULT_CODE_UNSPECIFIED")]
    Unspecified = 0,
    
    /// <summary>
    /// The operation failed for unknown reasons.
    /// </summary>
    [OriginalName("UNKNOWN_ERROR")]
    UnknownError = 1,

    /// <summary>
    /// The operation succeeded.
    /// </summary>
    [OriginalName("OK")]
    Ok = 2,

    /// <summary>
    /// The operation timed out.
    /// </summary>
    [OriginalName("TIMED_OUT")]
    TimedOut = 3,

    /// <summary>
    /// The Cast session was not found.
    /// </summary>
    [OriginalName("CAST_SESSION_NOT_FOUND")]
    CastSessionNotFound = 4,

    /// <summary>
    /// The receiver was not found.
    /// </summary>
    [OriginalName("RECEIVER_NOT_FOUND")]
    ReceiverNotFound = 5,

    /// <summary>
    /// Invalid origin.
    /// </summary>
    [OriginalName("INVALID_ORIGIN")]
    InvalidOrigin = 6,

    /// <summary>
    /// No Cast dialog provider supported the sink.
    /// </summary>
    [OriginalName("NO_SUPPORTED_PROVIDER")]
    NoSupportedProvider = 7,

    /// <summary>
    /// The dialog was cancelled.
    /// </summary>
    [OriginalName("CANCELLED")]
    Cancelled = 8,

    /// <summary>
    /// The Cast session already exists.
    /// </summary>
    [OriginalName("CAST_SESSION_ALREADY_EXISTS")]
    CastSessionAlreadyExists = 9,

    /// <summary>
    /// The dialog failed to open the desktop picker.
    /// </summary>
    [OriginalName("DESKTOP_PICKER_FAILED")]
    DesktopPickerFailed = 10,

    /// <summary>
    /// The Cast session has already been terminated.
    /// </summary>
    [OriginalName("CAST_SESSION_ALREADY_TERMINATED")]
    CastSessionAlreadyTerminated = 11,

    /// <summary>
    /// Request already in progress.
    /// </summary>
    [OriginalName("REDUNDANT_REQUEST")]
    RedundantRequest = 12,
    
    /// <summary>
    /// The user has not interacted with the page or the "PresentationRequest on start is
    /// enabled by default" setting is disabled.
    /// </summary>
    [OriginalName("USER_NOT_ALLOWED")]
    UserNotAllowed = 13,
    
    /// <summary>
    /// The "Present notification" is disabled in Chrome Settings.
    /// </summary>
    [OriginalName("NOTIFICATION_DISABLED")]
    NotificationDisabled = 14
}
