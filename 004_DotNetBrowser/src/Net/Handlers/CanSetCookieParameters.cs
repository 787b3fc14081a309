/*
 * Gives a cookie-write handler the URL and the single Cookie that is about to be stored for it.
 */
using DotNetBrowser.Cookies;

namespace DotNetBrowser.Net.Handlers
{
    public sealed class CanSetCookieParameters : NetworkParameters
    {
        public Cookie Cookie { get; }

        public string Url { get; }

        internal CanSetCookieParameters(INetwork network, string url, Cookie cookie) : base(network)
        {
            Url = url;
            Cookie = cookie;
        }
    }
}
