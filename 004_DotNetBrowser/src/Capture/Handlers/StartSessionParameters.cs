using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Frames;

namespace DotNetBrowser.Capture.Handlers
{
    /// <summary>
    /// Represents input parameters of the <see cref="IStartSessionHandler.Handle(StartSessionParameters)"/> method.
    /// </summary>
    public sealed class StartSessionParameters : BrowserParameters
    {
        /// <summary>
        /// Gets the audio mode.
        /// </summary>
        public AudioMode AudioMode { get; }

        /// <summary>
        /// Gets the frame that initiated a screen capture session.
        /// 
        /// Null value may be returned if a screen capture session is started from outside
        /// of the browser window (e.g. <c>getDisplayMedia</c> is executed in the DevTools console).
        /// </summary>
        public IFrame Frame { get; }

        /// <summary>
        /// Gets the sources that can be captured.
        /// </summary>
        public Sources Sources { get; }

        /// <summary>
        /// Gets the URL that initiated a screen capture session.
        /// 
        /// Empty string may be returned if a screen capture session is started from outside
        /// of the browser window (e.g. `getDisplayMedia` is executed in the DevTools console).
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Url may be empty and Frame may be null when capture is started from outside the page.
        /// Both are stored as given.
        /// </summary>
        internal StartSessionParameters(IBrowser browser, string url, IFrame frame, AudioMode audioMode,
            Sources sources) : base(browser)
        {
            Url = url;
            Frame = frame;
            AudioMode = audioMode;
            Sources = sources;
        }
    }
}
