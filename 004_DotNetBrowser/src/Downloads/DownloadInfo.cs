using DotNetBrowser.Net;

namespace DotNetBrowser.Downloads
{
    /// <summary>
    /// The basic information to start the download that can be modified, before the download has started.
    /// </summary>
    public sealed class DownloadInfo
    {
        /// <summary>
        /// The values are stored as given, so the suggested name may be empty and nothing here
        /// validates it.
        /// </summary>
        internal DownloadInfo(MimeType mimeType, string suggestedFileName, string url)
        {
            MimeType = mimeType;
            SuggestedFileName = suggestedFileName;
            Url = url;
        }

        /// <summary>
        /// Gets the MIME type of the file being downloaded.
        /// </summary>
        public MimeType MimeType { get; }

        /// <summary>
        /// Gets the suggested name of downloaded file that SHOULD be used as download's filename.
        /// </summary>
        public string SuggestedFileName { get; }

        /// <summary>
        /// Gets the URL of the download.
        /// </summary>
        public string Url { get; }
    }
}
