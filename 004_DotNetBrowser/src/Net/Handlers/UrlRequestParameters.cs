/*
 * Adds the UrlRequest being handled to the network held by NetworkParameters; request-level
 * parameter types build on it.
 */
namespace DotNetBrowser.Net.Handlers
{
    public class UrlRequestParameters : NetworkParameters
    {
        public UrlRequest UrlRequest { get; }

        internal UrlRequestParameters(INetwork network, UrlRequest request) : base(network)
        {
            UrlRequest = request;
        }
    }
}
