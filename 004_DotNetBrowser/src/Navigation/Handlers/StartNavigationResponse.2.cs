namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    /// Specifies whether the navigation should be started or not.
    /// </summary>
    /// <seealso cref="INavigationHandler"/>
    /// <seealso cref="BrowserContextParams.NavigationHandler" />
    public sealed class StartNavigationResponse
    {
        /// <summary>
        /// Indicates whether the current navigation should be ignored.
        /// </summary>
        internal bool IsIgnored { get; }

        /// <summary>
        /// Instances can be made only through Ignore or Start.
        /// </summary>
        private StartNavigationResponse(bool isIgnored)
        {
            IsIgnored = isIgnored;
        }

        /// <summary>
        /// The navigation process should be ignored, and no single byte of network data will be sent.
        /// </summary>
        /// <returns></returns>
        public static StartNavigationResponse Ignore()
        {
            return new StartNavigationResponse(true);
        }

        /// <summary>
        /// The navigation process should start normally.
        /// </summary>
        public static StartNavigationResponse Start()
        {
            return new StartNavigationResponse(false);
        }
    }
}
