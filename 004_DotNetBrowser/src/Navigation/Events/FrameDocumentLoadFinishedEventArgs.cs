namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a DocumentLoadFinished event for a specific frame.
    /// </summary>
    public class FrameDocumentLoadFinishedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// Adds nothing beyond the frame and navigation kept by the base class.
        /// </summary>
        internal FrameDocumentLoadFinishedEventArgs(Frames.IFrame frame, INavigation navigation) : base(frame, navigation)
        {
        }
    }
}
