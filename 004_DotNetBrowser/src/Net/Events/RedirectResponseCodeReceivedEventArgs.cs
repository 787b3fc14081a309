/*
 * Extends NetworkEventArgs with the response code and the target URL of a redirect, so handlers
 * see both alongside the redirected UrlRequest.
 */
using DotNetBrowser.Net.Events;

namespace DotNetBrowser.Net.Events
{
    public sealed class RedirectResponseCodeReceivedEventArgs : NetworkEventArgs
    {
        public string NewUrl { get; }

        public int ResponseCode { get; }

        internal RedirectResponseCodeReceivedEventArgs(UrlRequest request, int responseCode, string newUrl) : base(request)
        {
            ResponseCode = responseCode;
            NewUrl = newUrl;
        }
    }
}
