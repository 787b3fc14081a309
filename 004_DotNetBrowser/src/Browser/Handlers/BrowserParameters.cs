namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Provides information about an operation that has occurred in a <see cref="IBrowser"/>.
    /// </summary>
    public class BrowserParameters
    {
        /// <summary>
        /// The <see cref="IBrowser"/> in which the operation occurred.
        /// </summary>
        public IBrowser Browser { get; }

        /// <summary>
        /// Base for all handler parameters; the browser is stored without a null check.
        /// </summary>
        internal BrowserParameters(IBrowser browser)
        {
            Browser = browser;
        }
    }
}
