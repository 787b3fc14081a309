/*
 * Gives a cookie-read handler the URL and the cookies that would be sent to it; the sequence is
 * stored as passed, not copied.
 */
using System.Collections.Generic;
using DotNetBrowser.Cookies;

namespace DotNetBrowser.Net.Handlers
{
    public sealed class CanGetCookiesParameters : NetworkParameters
    {
        public IEnumerable<Cookie> Cookies { get; }

        public string Url { get; }

        internal CanGetCookiesParameters(INetwork network, string url, IEnumerable<Cookie> cookies) : base(network)
        {
            Url = url;
            Cookies = cookies;
        }
    }
}
