namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Options for disposing the browser instance.
    /// </summary>
    public sealed class BrowserDisposeOptions
    {
        /// <summary>
        /// Gets or sets whether to report that the unload event has been handled before running it
        /// to avoid showing warnings that may block the browser disposal process.
        /// </summary>
        public bool BeforeUnloadEventHandled { get; set; }
    }
}
