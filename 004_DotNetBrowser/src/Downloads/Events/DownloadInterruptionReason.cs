/*
 * Lists the reasons a download can be interrupted, in numbered bands: file reasons from 2, network
 * reasons from 20, server reasons from 30, user reasons from 40, and Crash at 50.
 */
namespace DotNetBrowser.Downloads.Events
{
    /// <summary>
    /// Represents the reason of the download interruption.
    /// </summary>
    public enum DownloadInterruptionReason
    {
        Unknown = 1,

        FileFailed,

        FileAccessDenied,

        FileNoSpace,

        FileNameTooLong,

        FileTooLarge,

        FileVirusInfected,

        FileTransientError = 10,

        FileBlocked,

        FileSecurityCheckFailed,

        FileTooShort,

        FileHashMismatch,

        FileSameAsSource,

        NetworkFailed = 20,

        NetworkTimeout,

        NetworkDisconnected,

        NetworkServerDown,

        NetworkInvalidRequest,

        ServerFailed = 30,

        ServerNoRange,

        /// <summary>
        /// A member without an explicit value takes the previous value plus one, so ServerNoRange
        /// is 31; ServerBadContent is set to 33, which leaves 32 with no member.
        /// </summary>
        ServerBadContent = 33,

        ServerUnauthorized,

        ServerCertProblem,

        ServerForbidden,

        ServerUnreachable,

        ServerContentLengthMismatch,

        UserCanceled = 40,

        UserShutdown,

        Crash = 50
    }
}
