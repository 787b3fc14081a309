using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that the PDF document is successfully loaded in Chromium.
    /// </summary>
    public class PdfDocumentLoadedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Returns the URL of the document.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Returns the frame displaying the document.
        ///
        /// Note: Mozilla PDF.js plugin is based on IFrame.
        /// iFrames embed other documents within the current HTML document. Each iFrame thus effectively encloses
        /// a nested browsing context, allowing a developer to embed one HTML document inside of another.
        /// </summary>
        public IFrame Frame { get; }

        /// <summary>
        /// The URL and frame are stored as given; the frame is the one that shows the document.
        /// </summary>
        internal PdfDocumentLoadedEventArgs(IBrowser browser, string url, IFrame frame) :
            base(browser)
        {
            Url = url;
            Frame = frame;
        }
    }
}
