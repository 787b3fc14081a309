namespace DotNetBrowser.Navigation {
    /// <summary>
    /// Webpage load state.
    /// </summary>
    /// <remarks>See also: <see cref="INavigation.LoadUrl(string)"/>.</remarks>
    public enum LoadResult
    {
        /// <summary>
        /// The webpage is successfully loaded and the load event fired.
        /// </summary>
        Completed = 0,

        /// <summary>
        /// The webpage failed to load.
        /// </summary>
        Failed = 1,

        /// <summary>
        /// The webpage load was cancelled.
        /// </summary>
        Stopped = 2
    }
}
