using System;

namespace DotNetBrowser.Downloads.Events
{
    /// <summary>
    /// The <see cref="EventArgs"/>, which transfers download information.
    /// </summary>
    public class DownloadEventArgs : EventArgs
    {
        /// <summary>
        /// This base class is shared by every download event, and each subclass only adds its own
        /// state.
        /// </summary>
        internal DownloadEventArgs(IDownload download)
        {
            Download = download;
        }

        /// <summary>
        /// Gets the download instance.
        /// </summary>
        public IDownload Download { get; }
    }
}
