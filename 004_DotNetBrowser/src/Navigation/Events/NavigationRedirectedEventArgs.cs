namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a NavigationRedirected event.
    /// </summary>
    public class NavigationRedirectedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Gets the redirected URL.
        /// </summary>
        /// <value>Returns the redirected URL.</value>
        public string Url { get; }

        /// <summary>
        /// Url holds the redirect target and is stored without a check.
        /// </summary>
        internal NavigationRedirectedEventArgs(INavigation navigation, string url) : base(navigation)
        {
            Url = url;
        }
    }
}
