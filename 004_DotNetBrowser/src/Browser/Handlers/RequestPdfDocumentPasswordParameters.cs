using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// An event that gives access to the <see cref="IFrame"/> whose source changed.
    /// </summary>
    public sealed class RequestPdfDocumentPasswordParameters : FrameParameters
    {
        /// <summary>
        /// Returns the URL for which the password has been requested by DotNetBrowser.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The URL is the document's; the frame is the one that shows it.
        /// </summary>
        internal RequestPdfDocumentPasswordParameters(string url, IBrowser browser,
                                                      IFrame frame) : base(browser, frame)
        {
            Url = url;
        }
    }
}
