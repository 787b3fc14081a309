/*
 * Result codes for cast calls, with numeric values spelled out explicitly.
 */
namespace DotNetBrowser.Cast
{
    /// Result codes for methods/API calls.
    public enum ResultCode
    {
        /// <summary>
        /// Values start at 1, with Ok at 2, so zero is not a named code.
        /// </summary>
        UnknownError = 1,

        Ok = 2,

        TimedOut = 3,

        CastSessionNotFound = 4,

        ReceiverNotFound = 5,

        InvalidOrigin = 6,

        NoSupportedProvider = 7,

        Cancelled = 8,

        CastSessionAlreadyExists = 9,

        DesktopPickerFailed = 10,

        CastSessionAlreadyTerminated = 11,

        RedundantRequest = 12,

        UserNotAllowed = 13,

        NotificationDisabled = 14
    }
}
