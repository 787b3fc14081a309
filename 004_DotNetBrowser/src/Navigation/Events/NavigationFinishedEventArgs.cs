using DotNetBrowser.Frames;
using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a NavigationFinished event.
    /// </summary>
    public class NavigationFinishedEventArgs : FrameNavigationEventArgs
    {
        /// <summary>
        /// The frame comes after the flags here, although the base takes it first, and httpStatus
        /// backs ResponseCode. Several bool arguments sit side by side, so positional callers must
        /// keep this order.
        /// </summary>
        internal NavigationFinishedEventArgs(INavigation navigation,
            string url,
            bool isSameDocument,
            bool wasServerRedirect,
            bool hasCommitted,
            bool isErrorPage,
            IFrame frame,
            NetError errorCode, int httpStatus) : base(frame, navigation)
        {
            Url = url;
            IsSameDocument = isSameDocument;
            WasServerRedirect = wasServerRedirect;
            HasCommitted = hasCommitted;
            IsErrorPage = isErrorPage;
            ErrorCode = errorCode;
            // The HTTP status is kept as a raw int, separate from ErrorCode, so both can be
            // reported for the same navigation.
            ResponseCode = httpStatus;
        }

        /// <summary>
        /// Gets result code for this navigation.
        /// </summary>
        /// <value>Returns the <see cref="NetError"/>.</value>
        public NetError ErrorCode { get; }

        /// <summary>
        /// Gets a value whether this navigation has committed.
        /// </summary>
        /// <value>Returns, whether this navigation was committed.</value>
        public bool HasCommitted { get; }

        /// <summary>
        /// Gets a value whether this navigation is an error page.
        /// </summary>
        /// <value>Returns <code>true</code> if an error page finished loading; <code>false</code> otherwise.</value>
        public bool IsErrorPage { get; }

        /// <summary>
        /// Gets a value whether this navigation is within the same page.
        /// </summary>
        /// <value>Returns <code>true</code> if the navigation is within the same page; <code>false</code> otherwise.</value>
        public bool IsSameDocument { get; }

        /// <summary>
        /// Gets the HTTP status for this navigation.
        /// </summary>
        /// <value>Returns the HTTP status code.</value>
        public int ResponseCode { get; }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <value>Returns the URL corresponding to the navigation.</value>
        public string Url { get; }

        /// <summary>
        /// Gets a value that indicates whether url is loaded after a server-side redirect.
        /// </summary>
        /// <value>Returns <code>true</code> if url is loaded after a server-side redirect; <code>false</code> otherwise.</value>
        public bool WasServerRedirect { get; }
    }
}
