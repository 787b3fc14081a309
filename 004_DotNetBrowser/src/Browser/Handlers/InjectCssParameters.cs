using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Describes CSS request event.
    /// </summary>
    public class InjectCssParameters : FrameParameters
    {
        /// <summary>
        /// Adds nothing to FrameParameters.
        /// </summary>
        internal InjectCssParameters(IBrowser browser, IFrame frame) : base(browser, frame)
        {
        }
    }
}
