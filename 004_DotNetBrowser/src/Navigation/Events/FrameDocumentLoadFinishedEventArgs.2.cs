using DotNetBrowser.Frames;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a frame document load finished.
    /// </summary>
    public class FrameDocumentLoadFinishedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// Adds no data beyond the frame and the navigation.
        /// </summary>
        internal FrameDocumentLoadFinishedEventArgs(IFrame frame, INavigation navigation) : base(frame, navigation) { }
    }
}
