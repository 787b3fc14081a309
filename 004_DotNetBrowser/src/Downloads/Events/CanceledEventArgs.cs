namespace DotNetBrowser.Downloads.Events
{
    /// <summary>
    /// Raised when the download was canceled.
    /// </summary>
    public sealed class CanceledEventArgs : DownloadEventArgs
    {
        internal CanceledEventArgs(IDownload download) : base(download)
        {
        }
    }
}
