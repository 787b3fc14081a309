using DotNetBrowser.Frames;
using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about the fail of frame navigation.
    /// </summary>
    public class FrameLoadFailedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// The error code.
        /// </summary>
        public NetError ErrorCode { get; }

        /// <summary>
        /// The validated URL.
        /// </summary>
        public string ValidatedUrl { get; internal set; }

        /// <summary>
        /// ValidatedUrl has an internal setter, so it can change after construction.
        /// </summary>
        internal FrameLoadFailedEventArgs(IFrame frame, INavigation navigation, NetError errorCode, string validatedUrl)
            : base(frame, navigation)
        {
            ErrorCode = errorCode;
            ValidatedUrl = validatedUrl;
        }
    }
}
