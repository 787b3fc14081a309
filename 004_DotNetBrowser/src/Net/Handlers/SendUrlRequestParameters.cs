using DotNetBrowser.Browser;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Browser is null when the request did not come from a browser.
    /// </summary>
    public sealed class SendUrlRequestParameters : UrlRequestParameters
    {
        /// <summary>
        /// Browser's that sent a request. Returns <code>null</code>
        /// if the request was sent by the Chromium. 
        /// </summary>
        public IBrowser Browser { get; }

        internal SendUrlRequestParameters(INetwork network, IBrowser browser, UrlRequest request) : base(network, request)
        {
            Browser = browser;
        }
    }
}
