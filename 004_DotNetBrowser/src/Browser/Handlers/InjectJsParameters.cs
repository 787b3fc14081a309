using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Describes JavaScript request event.
    /// </summary>
    public class InjectJsParameters : FrameParameters
    {
        /// <summary>
        /// Adds nothing to FrameParameters.
        /// </summary>
        internal InjectJsParameters(IBrowser browser, IFrame frame) : base(browser, frame)
        {
        }
    }
}
