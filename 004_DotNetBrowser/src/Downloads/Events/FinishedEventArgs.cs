namespace DotNetBrowser.Downloads.Events
{
    /// <summary>
    /// Raised when the download was successfully finished.
    /// </summary>
    public sealed class FinishedEventArgs : DownloadEventArgs
    {
        internal FinishedEventArgs(IDownload download) : base(download)
        {
        }
    }
}
