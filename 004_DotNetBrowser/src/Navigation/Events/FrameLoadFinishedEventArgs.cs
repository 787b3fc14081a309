using DotNetBrowser.Frames;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a LoadFinished event for a specific frame.
    /// </summary>
    public class FrameLoadFinishedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// Gets the validated URL from the server.
        /// </summary>
        /// <value>Returns the validated URL from the server or <code>null</code> if navigation was started because of network reasons.</value>
        public string ValidatedUrl { get; internal set; }

        /// <summary>
        /// ValidatedUrl may be null and can still be changed internally after construction.
        /// </summary>
        internal FrameLoadFinishedEventArgs(IFrame frame, INavigation navigation, string validatedUrl) : base(frame, navigation)
        {
            ValidatedUrl = validatedUrl;
        }
    }
}
