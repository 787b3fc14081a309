namespace DotNetBrowser.Navigation {
    /// <summary>
    /// Page's type.
    /// </summary>
    public enum PageType
    {
        /// <summary>
        /// Normal web page.
        /// </summary>
        Normal = 1,

        /// <summary>
        /// Error page.
        /// </summary>
        Error = 2
    }
}
