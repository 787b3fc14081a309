using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that the browser was unable to load the PDF document due to an error.
    /// </summary>
    public class PdfDocumentLoadFailedEventArgs : BrowserEventArgs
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
        /// Has the same shape as the loaded event, so a handler can tell the two outcomes apart
        /// only by the event type.
        /// </summary>
        internal PdfDocumentLoadFailedEventArgs(IBrowser browser, string url, IFrame frame) :
            base(browser)
        {
            Url = url;
            Frame = frame;
        }
    }
}
