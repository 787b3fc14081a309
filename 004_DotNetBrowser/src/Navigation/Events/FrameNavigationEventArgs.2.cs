using DotNetBrowser.Frames;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a frame navigation.
    /// </summary>
    public class FrameNavigationEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// The frame.
        /// </summary>
        public IFrame Frame { get; }

        /// <summary>
        /// The frame is stored without a null check.
        /// </summary>
        internal FrameNavigationEventArgs(IFrame frame, INavigation navigation) : base(navigation)
        {
            Frame = frame;
        }
    }
}
