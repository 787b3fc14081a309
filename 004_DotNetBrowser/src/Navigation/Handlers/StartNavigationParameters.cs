namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    ///     Holds parameters for handling start navigation operation.
    /// </summary>
    public sealed class StartNavigationParameters : NavigationParameters
    {
        /// <summary>
        ///     Returns whether the navigation has user gesture.
        /// </summary>
        /// <value>Returns whether the navigation has the user gesture.</value>
        public bool HasUserGesture { get; }

        /// <summary>
        ///     Returns whether the url has external protocol.
        /// </summary>
        /// <value>Returns whether the url has external protocol.</value>
        public bool IsExternalProtocol { get; }

        /// <summary>
        ///     Returns whether the navigation is within the main frame.
        /// </summary>
        /// <value>Returns whether the navigation is within the main frame.</value>
        public bool IsMainFrame { get; }

        /// <summary>
        ///     Returns whether the navigation is HTTP POST navigation.
        /// </summary>
        /// <value>Returns whether the navigation is HTTP post navigation.</value>
        public bool IsPost { get; }

        /// <summary>
        ///     Returns whether the navigation is client-side redirect.
        /// </summary>
        /// <value>Returns whether the navigation is client-side redirect.</value>
        public bool IsRedirect { get; }

        /// <summary>
        ///     Returns the url of the navigation.
        /// </summary>
        /// <value>Returns the url of navigation.</value>
        public string Url { get; }

        /// <summary>
        /// Five bool arguments sit in a row, so callers must keep this exact order. Swapping two
        /// flags still compiles and misreports the navigation. The redirect and mainFrame arguments
        /// back IsRedirect and IsMainFrame.
        /// </summary>
        internal StartNavigationParameters(INavigation navigation, string url, bool redirect, bool mainFrame,
            bool hasUserGesture, bool isPost, bool isExternalProtocol) : base(navigation)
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
