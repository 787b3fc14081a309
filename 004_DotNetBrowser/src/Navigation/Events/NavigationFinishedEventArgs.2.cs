using DotNetBrowser.Frames;
using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a navigation finish.
    /// </summary>
    public class NavigationFinishedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// The net error.
        /// </summary>
        public NetError ErrorCode { get; }

        /// <summary>
        /// Whether the navigation has committed or not.
        /// </summary>
        public bool HasCommitted { get; }

        /// <summary>
        /// Whether the new URL is an error page or not.
        /// </summary>
        public bool IsErrorPage { get; }

        /// <summary>
        /// Whether the URL refers to the same document or not.
        /// </summary>
        public bool IsSameDocument { get; }

        /// <summary>
        /// The HTTP response code.
        /// </summary>
        public int ResponseCode { get; }

        /// <summary>
        /// The URL.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Whether there a server redirect or not.
        /// </summary>
        public bool WasServerRedirect { get; }

        /// <summary>
        /// The httpStatus argument becomes ResponseCode. The frame comes after several flags in the
        /// parameter list, so callers must match this order.
        /// </summary>
        internal NavigationFinishedEventArgs(INavigation navigation, string url, bool isSameDocument, bool  wasServerRedirect, bool hasCommitted, bool isErrorPage, IFrame frame, NetError errorCode, int httpStatus) : base (frame, navigation)
        {
            Url = url;
            IsSameDocument = isSameDocument;
            WasServerRedirect = wasServerRedirect;
            HasCommitted = hasCommitted;
            IsErrorPage = isErrorPage;
            ErrorCode = errorCode;
            ResponseCode = httpStatus;
        }
    }
}
