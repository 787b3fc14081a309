/*
 * Reply to received headers, made only through two factories. Continue sets ResponseStatus to
 * Continue and leaves HttpHeaders null. OverrideHeaders sets OverrideHeaders and stores the
 * replacement headers.
 */
using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Net.Handlers
{
    public sealed class ReceiveHeadersResponse
    {
        public IEnumerable<IHttpHeader> HttpHeaders { get; }

        internal HeadersResponseStatus ResponseStatus { get; set; }

        private ReceiveHeadersResponse(List<IHttpHeader> httpHeaders) : this(HeadersResponseStatus.OverrideHeaders)
        {
            HttpHeaders = httpHeaders;
        }

        private ReceiveHeadersResponse(HeadersResponseStatus responseStatus)
        {
            ResponseStatus = responseStatus;
        }

        /// <summary>
        /// Continues processing request. No headers will be overridden.
        /// </summary>
        public static ReceiveHeadersResponse Continue()
        {
            return new ReceiveHeadersResponse(HeadersResponseStatus.Continue);
        }

        /// <summary>
        /// Overrides headers.
        /// </summary>
        public static ReceiveHeadersResponse OverrideHeaders(IEnumerable<HttpHeader> httpHeaders)
        {
            // ToList copies the caller's sequence into a new list typed as IHttpHeader, so later
            // changes to the source do not show up here; a null argument throws from ToList.
            return new ReceiveHeadersResponse(httpHeaders.ToList<IHttpHeader>());
        }
    }
}
