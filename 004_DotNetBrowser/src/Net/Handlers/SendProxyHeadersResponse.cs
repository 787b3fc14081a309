using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Allows the handler to modify the HTTP headers before sending them to the proxy.
    /// </summary>
    public sealed class SendProxyHeadersResponse
    {
        /// <summary>
        /// Gets the HTTP headers.
        /// </summary>
        public IEnumerable<IHttpHeader> HttpHeaders { get; }

        internal HeadersResponseStatus ResponseStatus { get; }

        /// <summary>
        /// The status is set to OverrideHeaders through chaining before the list is stored, so both
        /// always match.
        /// </summary>
        private SendProxyHeadersResponse(List<IHttpHeader> httpHeaders)
            : this(HeadersResponseStatus.OverrideHeaders)
        {
            HttpHeaders = httpHeaders;
        }

        /// <summary>
        /// This constructor is used only by Continue, so HttpHeaders stays null unless headers are
        /// overridden.
        /// </summary>
        private SendProxyHeadersResponse(HeadersResponseStatus responseStatus)
        {
            ResponseStatus = responseStatus;
        }

        /// <summary>
        /// Continues sending the HTTP headers without changes.
        ///
        /// <para>
        /// This is a default response.
        /// </para>
        /// </summary>
        public static SendProxyHeadersResponse Continue()
        {
            return new SendProxyHeadersResponse(HeadersResponseStatus.Continue);
        }

        /// <summary>
        /// Overrides the HTTP headers.
        /// </summary>
        public static SendProxyHeadersResponse OverrideHeaders(IEnumerable<HttpHeader> httpHeaders)
        {
            // ToList snapshots the headers at call time, so later edits to the source are ignored;
            // a null argument throws ArgumentNullException.
            return new SendProxyHeadersResponse(httpHeaders.ToList<IHttpHeader>());
        }
    }
}
