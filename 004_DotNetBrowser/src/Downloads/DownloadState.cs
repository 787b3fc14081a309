namespace DotNetBrowser.Downloads
{
    /// <summary>
    /// Indicates the current state.
    /// </summary>
    public enum DownloadState
    {
        /// <summary>
        /// The download is currently in progress.
        /// </summary>
        InProgress = 1,

        /// <summary>
        /// The download completed successfully.
        /// </summary>
        Complete,

        /// <summary>
        /// The download was cancelled by the user.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The download was terminated in a fatal error state.
        /// </summary>
        Interrupted
    }
}
