namespace DotNetBrowser.Download.Event.Internal.Rpc {

    using pbr = global::Google.Protobuf.Reflection;

    /// <summary>
    /// Indicates the reason of the download interruption.
    /// </summary>
    internal enum DownloadInterruptReason {
      /// <summary>
      /// Should never happen.
      /// </summary>
      [pbr::OriginalName("DOWNLOAD_INTERRUPT_REASON_UNSPECIFIED")] Unspecified = 0,
      /// <summary>
      /// Generic problem.
      /// </summary>
      [pbr::OriginalName("UNKNOWN")] Unknown = 1,
      /// <summary>
      /// Generic file operation failure.
      /// </summary>
      [pbr::OriginalName("FILE_FAILED")] FileFailed = 2,
      /// <summary>
      /// The file cannot be accessed due to security restrictions.
      /// </summary>
      [pbr::OriginalName("FILE_ACCESS_DENIED")] FileAccessDenied = 3,
      /// <summary>
      /// There is not enough room on the drive.
      /// </summary>
      [pbr::OriginalName("FILE_NO_SPACE")] FileNoSpace = 4,
      /// <summary>
      /// The directory or file name is too long.
      /// </summary>
      [pbr::OriginalName("FILE_NAME_TOO_LONG")] FileNameTooLong = 5,
      /// <summary>
      /// The file is too large for the file system to handle.
      /// </summary>
      [pbr::OriginalName("FILE_TOO_LARGE")] FileTooLarge = 6,
      /// <summary>
      /// The file contains a virus.
      /// </summary>
      [pbr::OriginalName("FILE_VIRUS_INFECTED")] FileVirusInfected = 7,
      /// <summary>
      /// The file was in use. Too many files are opened at once. We have run out of memory.
      /// </summary>
      [pbr::OriginalName("FILE_TRANSIENT_ERROR")] FileTransientError = 10,
      /// <summary>
      /// The file was blocked due to local policy.
      /// </summary>
      [pbr::OriginalName("FILE_BLOCKED")] FileBlocked = 11,
      /// <summary>
      /// An attempt to check the safety of the download failed due to unexpected reasons. See http://crbug.com/153212.
      /// </summary>
      [pbr::OriginalName("FILE_SECURITY_CHECK_FAILED")] FileSecurityCheckFailed = 12,
      /// <summary>
      /// Seeking past the end of a file in opening a file (as part of resuming an interrupted download).
      /// </summary>
      [pbr::OriginalName("FILE_TOO_SHORT")] FileTooShort = 13,
      /// <summary>
      /// The partial file didn't match the expected hash.
      /// </summary>
      [pbr::OriginalName("FILE_HASH_MISMATCH")] FileHashMismatch = 14,
      /// <summary>
      /// The source and the target of the download were the same.
      /// </summary>
      [pbr::OriginalName("FILE_SAME_AS_SOURCE")] FileSameAsSource = 15,
      /// <summary>
      /// Generic network failure.
      /// </summary>
      [pbr::OriginalName("NETWORK_FAILED")] NetworkFailed = 20,
      /// <summary>
      /// The network operation timed out.
      /// </summary>
      [pbr::OriginalName("NETWORK_TIMEOUT")] NetworkTimeout = 21,
      /// <summary>
      /// The network connection has been lost.
      /// </summary>
      [pbr::OriginalName("NETWORK_DISCONNECTED")] NetworkDisconnected = 22,
      /// <summary>
      /// The server has gone down.
      /// </summary>
      [pbr::OriginalName("NETWORK_SERVER_DOWN")] NetworkServerDown = 23,
      /// <summary>
      /// The network request was invalid. This may be due to the original URL or a redirected URL:
      /// </summary>
      [pbr::OriginalName("NETWORK_INVALID_REQUEST")] NetworkInvalidRequest = 24,
      /// <summary>
      /// Generic server problem.
      /// </summary>
      [pbr::OriginalName("SERVER_FAILED")] ServerFailed = 30,
      /// <summary>
      /// The server does not support range requests.
      /// </summary>
      [pbr::OriginalName("SERVER_NO_RANGE")] ServerNoRange = 31,
      /// <summary>
      /// The download request was rejected because of the server configuration.
      /// </summary>
      [pbr::OriginalName("SERVER_BAD_CONTENT")] ServerBadContent = 33,
      /// <summary>
      /// The server (intentionally) denied access to the resource.
      /// </summary>
      [pbr::OriginalName("SERVER_UNAUTHORIZED")] ServerUnauthorized = 34,
      /// <summary>
      /// The server certificate problem.
      /// </summary>
      [pbr::OriginalName("SERVER_CERT_PROBLEM")] ServerCertProblem = 35,
      /// <summary>
      /// The server responded with something unexpected.
      /// </summary>
      [pbr::OriginalName("SERVER_FORBIDDEN")] ServerForbidden = 36,
      /// <summary>
      /// The server is unavailable.
      /// </summary>
      [pbr::OriginalName("SERVER_UNREACHABLE")] ServerUnreachable = 37,
      /// <summary>
      /// The server sent fewer bytes than the content-length header. It may indicate that the connection was closed prematurely, or the Content-Length value was modified in-flight.
      /// </summary>
      [pbr::OriginalName("SERVER_CONTENT_LENGTH_MISMATCH")] ServerContentLengthMismatch = 38,
      /// <summary>
      /// User canceled response to a malware, dangerous content, or UwS warning.
      /// </summary>
      [pbr::OriginalName("USER_CANCELED")] UserCanceled = 40,
      /// <summary>
      /// The user shut down the browser.
      /// </summary>
      [pbr::OriginalName("USER_SHUTDOWN")] UserShutdown = 41,
      /// <summary>
      /// The browser process crashed.
      /// </summary>
      [pbr::OriginalName("CRASH")] Crash = 50,
    }
}
