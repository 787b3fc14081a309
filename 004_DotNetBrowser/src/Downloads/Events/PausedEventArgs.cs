namespace DotNetBrowser.Downloads.Events
{
    /// <summary>
    /// Raised when the download was paused.
    /// </summary>
    public sealed class PausedEventArgs : DownloadEventArgs
    {
        internal PausedEventArgs(IDownload download) : base(download)
        {
        }
    }
}
