#pragma warning disable 8632
#pragma warning disable 1591
#pragma warning disable 618
#pragma warning disable 693

using System.CodeDom.Compiler;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
namespace DotNetBrowser.Download.Internal.Rpc
{
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the Downloads proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IDownloadsCommands : IRpcService
    {
        /// <summary>
        /// Pauses the download.
        /// </summary>
        Task<Empty> Pause(DownloadRequest request);
        /// <summary>
        /// Resumes the download.
        /// </summary>
        Task<Empty> Resume(DownloadRequest request);
        /// <summary>
        /// Cancels the download.
        /// </summary>
        Task<Empty> Cancel(DownloadRequest request);
        /// <summary>
        /// Returns the download's state.
        /// </summary>
        Task<DownloadStateValue> GetState(DownloadRequest request);
        /// <summary>
        /// Checks whether the download is paused.
        /// </summary>
        Task<BoolValue> IsPaused(DownloadRequest request);
        IRpcEvent<DownloadFinished> WhenDownloadFinished
        {
            get;
        }
        IRpcEvent<DownloadCanceled> WhenDownloadCanceled
        {
            get;
        }
        IRpcEvent<DownloadPaused> WhenDownloadPaused
        {
            get;
        }
        IRpcEvent<DownloadInterrupted> WhenDownloadInterrupted
        {
            get;
        }
        IRpcEvent<DownloadUpdated> WhenDownloadUpdated
        {
            get;
        }
    }
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IDownloadsCallbacks
    {
        void WhenDownloadFinished(DownloadFinished request);
        void WhenDownloadCanceled(DownloadCanceled request);
        void WhenDownloadPaused(DownloadPaused request);
        void WhenDownloadInterrupted(DownloadInterrupted request);
        void WhenDownloadUpdated(DownloadUpdated request);
    }
}
#region Enums

namespace DotNetBrowser.Download.Event.Internal.Rpc
{
    /// <summary>
    /// Describes reasons of a download failure.
    /// </summary>
    internal enum DownloadInterruptReason
    {
        /// <summary>
        /// No download failure reason.
        /// </summary>
        [OriginalName("DOWNLOAD_INTERRUPT_REASON_UNSPECIFIED")] Unspecified = 0,
        /// <summary>
        /// No specific error. For example, FTP sometimes returns this error
        /// when the server is actually offline.
        /// </summary>
        [OriginalName("UNKNOWN")] Unknown = 1,
        /// <summary>
        /// General file IO error.
        /// </summary>
        [OriginalName("FILE_FAILED")] FileFailed = 2,
        /// <summary>
        /// OS denied access to the target file path.
        /// </summary>
        [OriginalName("FILE_ACCESS_DENIED")] FileAccessDenied = 3,
        /// <summary>
        /// No space left for the file on the device.
        /// </summary>
        [OriginalName("FILE_NO_SPACE")] FileNoSpace = 4,
        /// <summary>
        /// Chromium can't handle downloads with extremely long names.
        /// For example, file system-level errors occur with paths longer than MAX_PATH on Windows.
        /// </summary>
        [OriginalName("FILE_NAME_TOO_LONG")] FileNameTooLong = 5,
        /// <summary>
        /// File is too large for the target file system. The file system on the device cannot support 
        /// the target file.
        /// </summary>
        [OriginalName("FILE_TOO_LARGE")] FileTooLarge = 6,
        /// <summary>
        /// Antivirus detected a virus while scanning the downloaded file on the device.
        /// </summary>
        [OriginalName("FILE_VIRUS_INFECTED")] FileVirusInfected = 7,
        /// <summary>
        /// Network-level error with the file on the device.
        /// </summary>
        [OriginalName("FILE_TRANSIENT_ERROR")] FileTransientError = 10,
        /// <summary>
        /// Download was blocked by the embedder's policy.
        /// For example, downloads due to navigations inside a Chrome App can be blocked in this manner.
        /// </summary>
        [OriginalName("FILE_BLOCKED")] FileBlocked = 11,
        /// <summary>
        /// Potential security check on the downloaded file by the embedder failed.
        /// For example, blocked by the SafeBrowsing service.
        /// </summary>
        [OriginalName("FILE_SECURITY_CHECK_FAILED")] FileSecurityCheckFailed = 12,
        /// <summary>
        /// The connection dropped before the file could completely finish downloading. 
        /// This error happens only when the server does not send a `Content-Length` header.
        /// </summary>
        [OriginalName("FILE_TOO_SHORT")] FileTooShort = 13,
        /// <summary>
        /// A downloaded file with hash information has hash that does not match the expected hash. 
        /// For example, the Safe Browsing protocol can provide a hash with some downloads.
        /// This hash method is independent of client's cryptographic validation methods.
        /// </summary>
        [OriginalName("FILE_HASH_MISMATCH")] FileHashMismatch = 14,
        /// <summary>
        /// Source and target paths are identical so no downloads occur.
        /// </summary>
        [OriginalName("FILE_SAME_AS_SOURCE")] FileSameAsSource = 15,
        /// <summary>
        /// Network-level error.
        /// </summary>
        [OriginalName("NETWORK_FAILED")] NetworkFailed = 20,
        /// <summary>
        /// Timeout of the current connection.
        /// </summary>
        [OriginalName("NETWORK_TIMEOUT")] NetworkTimeout = 21,
        /// <summary>
        /// The server has disconnected before the requested file has finished downloading. This type 
        /// of error happens in any of the following cases: 
        /// - If the download started with a byte offset greater than zero and the server does not support byte
        /// ranges.
        /// - If validators were strong (indicating that byte ranges can be resumed), then a future request to 
        /// continue 
        /// the download failed with a `network error`. 
        /// - A strong validator was not present but the content-length was specified, and the connection
        /// closed after
        /// receiving parts of, but less than the advertised length.
        /// </summary>
        [OriginalName("NETWORK_DISCONNECTED")] NetworkDisconnected = 22,
        /// <summary>
        /// The server is unavailable. For example, returned 502 Bad Gateway or 504 Gateway Timeout.
        /// </summary>
        [OriginalName("NETWORK_SERVER_DOWN")] NetworkServerDown = 23,
        /// <summary>
        /// Network request was invalid. For example, the URL was empty or unsupported, the request was
        /// destined
        /// to an unsafe or reserved domain or the request was fundamentally correct but the server does not
        /// permit a post
        /// request for the requested resource.
        /// </summary>
        [OriginalName("NETWORK_INVALID_REQUEST")] NetworkInvalidRequest = 24,
        /// <summary>
        /// Server-returned failure, such as 404 Not Found.
        /// </summary>
        [OriginalName("SERVER_FAILED")] ServerFailed = 30,
        /// <summary>
        /// An unfinished download was resumed but the server did not support byte ranges. This can happen
        /// for
        /// a variety of reasons, including if the target URL changed between requests or if the server
        /// somehow
        /// no longer supports byte ranges.
        /// </summary>
        [OriginalName("SERVER_NO_RANGE")] ServerNoRange = 31,
        /// <summary>
        /// Server-returned failure such as when the server decides that an error occurred with the content 
        /// and it cannot be downloaded.
        /// </summary>
        [OriginalName("SERVER_BAD_CONTENT")] ServerBadContent = 33,
        /// <summary>
        /// Server does not authorize access to this resource.
        /// </summary>
        [OriginalName("SERVER_UNAUTHORIZED")] ServerUnauthorized = 34,
        /// <summary>
        /// Server certificate problem.
        /// </summary>
        [OriginalName("SERVER_CERT_PROBLEM")] ServerCertProblem = 35,
        /// <summary>
        /// Server access forbidden.
        /// </summary>
        [OriginalName("SERVER_FORBIDDEN")] ServerForbidden = 36,
        /// <summary>
        /// Unexpected server response. Typically, the client issued a request for a subrange, but the server
        /// responded
        /// with a full response body (HTTP 200) instead of a subrange (HTTP 206). This error also occurs if
        /// the
        /// upstream proxy did not forward the client's request to a remote server.
        /// </summary>
        [OriginalName("SERVER_UNREACHABLE")] ServerUnreachable = 37,
        /// <summary>
        /// The content-length header is missing or contains an invalid value.
        /// </summary>
        [OriginalName("SERVER_CONTENT_LENGTH_MISMATCH")] ServerContentLengthMismatch = 38,
        /// <summary>
        /// User canceled the download.
        /// </summary>
        [OriginalName("USER_CANCELED")] UserCanceled = 40,
        /// <summary>
        /// User's browser was closed or the user logged out. This reason should not trigger warning 
        /// notifications, 
        /// or be persisted across restarts in order to auto-resume on the next start.
        /// </summary>
        [OriginalName("USER_SHUTDOWN")] UserShutdown = 41,
        /// <summary>
        /// Internal error.
        /// </summary>
        [OriginalName("CRASH")] Crash = 50,
    }
}
namespace DotNetBrowser.Download.Internal.Rpc
{
    internal enum DownloadState
    {
        [OriginalName("DOWNLOAD_STATE_UNSPECIFIED")] Unspecified = 0,
        [OriginalName("IN_PROGRESS")] InProgress = 1,
        [OriginalName("COMPLETE")] Complete = 2,
        [OriginalName("CANCELLED")] Cancelled = 3,
        [OriginalName("INTERRUPTED")] Interrupted = 4,
    }
}
#endregion
