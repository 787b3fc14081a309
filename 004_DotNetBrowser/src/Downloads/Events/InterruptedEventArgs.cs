namespace DotNetBrowser.Downloads.Events
{
    /// <summary>
    /// Raised when the download was interrupted.
    /// </summary>
    public sealed class InterruptedEventArgs : DownloadEventArgs
    {
        /// <summary>
        /// Gets the interruption reason.
        /// </summary>
        public DownloadInterruptionReason InterruptionReason { get; }

        /// <summary>
        /// The reason is stored as given, and the download goes to the base class.
        /// </summary>
        internal InterruptedEventArgs(IDownload item, DownloadInterruptionReason interruptionReason) : base(item)
        {
            InterruptionReason = interruptionReason;
        }
    }
}
