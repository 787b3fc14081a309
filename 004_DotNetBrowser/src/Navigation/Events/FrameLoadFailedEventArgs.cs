using DotNetBrowser.Frames;
using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a LoadFailed event for a specific frame.
    /// </summary>
    public class FrameLoadFailedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// Gets the validated URL from the server.
        /// </summary>
        /// <value>Returns the validated URL from the server or <code>null</code> if navigation was started because of network reasons.</value>
        public string ValidatedUrl { get; internal set; }

        /// <summary>
        /// ValidatedUrl may be null and stays settable inside the assembly after construction.
        /// ErrorCode is fixed here.
        /// </summary>
        internal FrameLoadFailedEventArgs(IFrame frame, INavigation navigation, NetError errorCode, string validatedUrl) : base(frame, navigation)
        {
            ErrorCode = errorCode;
            ValidatedUrl = validatedUrl;
        }

        /// <summary>
        /// Gets the error code.
        /// </summary>
        /// <value>Returns the <see cref="NetError"/>.</value>
        public NetError ErrorCode { get; }
    }
}
