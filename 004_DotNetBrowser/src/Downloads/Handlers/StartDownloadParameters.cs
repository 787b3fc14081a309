using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;

namespace DotNetBrowser.Downloads.Handlers
{
    /// <summary>
    /// Represents parameters for the request to start a new download.
    /// </summary>
    public sealed class StartDownloadParameters : BrowserParameters
    {
        /// <summary>
        /// The download to start.
        /// </summary>
        public IDownload Download { get; }

        /// <summary>
        /// The browser goes to the base parameters and the download is stored here.
        /// </summary>
        internal StartDownloadParameters(IDownload download, IBrowser browser) : base(browser)
        {
            Download = download;
        }
    }
}
