namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a NavigationStarted event.
    /// </summary>
    public class NavigationStartedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Gets a value whether the navigation occurs in the main frame.
        /// </summary>
        /// <value>Returns <code>true</code> if the navigation occurs in the main frame; otherwise <code>false</code>.</value>
        public bool IsMainFrame { get; }
        /// <summary>
        /// Gets a value whether the navigation occurs within the same page.
        /// </summary>
        /// <value>Returns <code>true</code> if the navigation occurs within the same page; otherwise <code>false</code>.</value>
        public bool IsSameDocument { get; }
        /// <summary>
        /// Gets the URL being navigated to.
        /// </summary>
        /// <value>Returns the URL, corresponding to the navigation.</value>
        public string Url { get; }

        /// <summary>
        /// The argument order (url, isSameDocument, isMainFrame) differs from the property order
        /// above. The two bools are easy to swap unnoticed.
        /// </summary>
        internal NavigationStartedEventArgs(INavigation navigation, string url, bool isSameDocument, bool isMainFrame)
            : base(navigation)
        {
            Url = url;
            IsSameDocument = isSameDocument;
            IsMainFrame = isMainFrame;
        }
    }
}
