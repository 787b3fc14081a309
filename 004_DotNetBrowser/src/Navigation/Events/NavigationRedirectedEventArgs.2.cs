namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a navigation redirect.
    /// </summary>
    public class NavigationRedirectedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// The URL being redirected to.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The target URL is stored without validation.
        /// </summary>
        internal NavigationRedirectedEventArgs(INavigation navigation, string url) : base(navigation)
        {
            Url = url;
        }
    }
}
