namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    /// Contains information about starting navigation.
    /// </summary>
    public sealed class StartNavigationParameters : NavigationParameters
    {
        /// <summary>
        /// The navigation event has been initiated by the user's mouse input or keyboard input.
        /// </summary>
        public bool HasUserGesture { get; }

        /// <summary>
        /// Indicates whether the navigation event is using an external protocol.
        /// </summary>
        public bool IsExternalProtocol { get; }

        /// <summary>
        /// Indicates whether the navigation event is happening on the main frame.
        /// </summary>
        public bool IsMainFrame { get; }

        /// <summary>
        /// Indicates whether a POST navigation is about to be sent.
        /// </summary>
        public bool IsPost { get; }

        /// <summary>
        /// Indicates whether the current navigation is due to a server redirect (e.g. an HTTP 301 redirect).
        /// </summary>
        public bool IsRedirect { get; }

        /// <summary>
        /// The pending URL to start navigation to.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The constructor's parameter order (redirect, then mainFrame) does not follow the
        /// property order, so keep callers aligned with the parameter list.
        /// </summary>
        internal StartNavigationParameters(INavigation navigation, string url, bool redirect, bool mainFrame, bool hasUserGesture, bool isPost, bool isExternalProtocol) : base(navigation)
        {
            Url = url;
            IsRedirect = redirect;
            IsMainFrame = mainFrame;
            HasUserGesture = hasUserGesture;
            IsPost = isPost;
            IsExternalProtocol = isExternalProtocol;
        }
    }
}
