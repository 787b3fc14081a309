namespace DotNetBrowser.Downloads.Events
{
    /// <summary>
    /// Raised when information about the download was updated.
    /// </summary>
    public class UpdatedEventArgs : DownloadEventArgs
    {
        /// <summary>
        /// Gets the current download speed (bytes per second) or -1 if the speed is not available.
        /// </summary>
        public long CurrentSpeed { get; }

        /// <summary>
        /// Gets the download progress (from 0.0 to 1.0).
        /// </summary>
        public float Progress { get; }

        /// <summary>
        /// Gets the number of received bytes.
        /// </summary>
        public long ReceivedBytes { get; }

        /// <summary>
        /// Gets the total number of bytes tot be downloaded.
        /// </summary>
        public long TotalBytes { get; }

        /// <summary>
        /// The values are stored without checks, so a speed of -1 passes through to mean unknown.
        /// For example, 512 received of 1024 total is reported with whatever progress value is
        /// passed, such as 0.5.
        /// </summary>
        internal UpdatedEventArgs(IDownload download, long currentSpeed, float progress, long receivedBytes,
            long totalBytes) : base(download)
        {
            CurrentSpeed = currentSpeed;
            Progress = progress;
            ReceivedBytes = receivedBytes;
            TotalBytes = totalBytes;
        }
    }
}
