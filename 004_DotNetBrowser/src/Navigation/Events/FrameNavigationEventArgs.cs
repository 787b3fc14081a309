using DotNetBrowser.Frames;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a navigation events for specific frame.
    /// </summary>
    public class FrameNavigationEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Gets the frame whose navigation generated the event.
        /// </summary>
        /// <value>Returns the frame.</value>
        public IFrame Frame { get; }

        /// <summary>
        /// The frame is stored without a null check. The navigation goes to NavigationEventArgs.
        /// </summary>
        internal FrameNavigationEventArgs(IFrame frame, INavigation navigation) : base(navigation)
        {
            Frame = frame;
        }
    }
}
