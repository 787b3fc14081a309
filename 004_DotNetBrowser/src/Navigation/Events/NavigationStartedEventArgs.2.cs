namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a navigation start.
    /// </summary>
    public class NavigationStartedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Whether the frame that is navigating is the main frame or not.
        /// </summary>
        public bool IsMainFrame { get; }

        /// <summary>
        /// Whether the URL refers to the same document or not.
        /// </summary>
        public bool IsSameDocument { get; }

        /// <summary>
        /// The URL.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The URL comes first, then isSameDocument, then isMainFrame.
        /// </summary>
        internal NavigationStartedEventArgs(INavigation navigation, string url, bool isSameDocument, bool isMainFrame) : base(navigation)
        {
            Url = url;
            IsSameDocument = isSameDocument;
            IsMainFrame = isMainFrame;
        }
    }
}
