using DotNetBrowser.Frames;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a frame load finished.
    /// </summary>
    public class FrameLoadFinishedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// The validated URL.
        /// </summary>
        public string ValidatedUrl { get; internal set; }

        /// <summary>
        /// ValidatedUrl has an internal setter, so it can change after construction.
        /// </summary>
        internal FrameLoadFinishedEventArgs(IFrame frame, INavigation navigation, string validatedUrl) : base(frame, navigation)
        {
            ValidatedUrl = validatedUrl;
        }
    }
}
