using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// An event that gives access to the <see cref="IFrame"/> whose source changed.
    /// </summary>
    public class FrameParameters : BrowserParameters
    {
        /// <summary>
        /// The <see cref="Frames.IFrame"/> that the event occurred in.
        /// </summary>
        public IFrame Frame { get; }

        /// <summary>
        /// The frame is stored as given.
        /// </summary>
        internal FrameParameters(IBrowser browser, IFrame frame) : base(browser)
        {
            Frame = frame;
        }
    }
}
