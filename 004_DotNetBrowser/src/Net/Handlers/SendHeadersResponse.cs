using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Allows the handler to modify the HTTP headers before sending them.
    /// </summary>
    public sealed class SendHeadersResponse
    {
        /// <summary>
        /// Gets the HTTP headers.
        /// </summary>
        public IEnumerable<IHttpHeader> HttpHeaders { get; }

        internal HeadersResponseStatus ResponseStatus { get; }

        /// <summary>
        /// Chaining sets OverrideHeaders before the list is stored, so the status and the header
        /// list always agree.
        /// </summary>
        private SendHeadersResponse(List<IHttpHeader> httpHeaders)
            : this(HeadersResponseStatus.OverrideHeaders)
        {
            HttpHeaders = httpHeaders;
        }

        /// <summary>
        /// Continue goes through this constructor alone, so HttpHeaders stays null when headers are
        /// not overridden.
        /// </summary>
        private SendHeadersResponse(HeadersResponseStatus responseStatus)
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
        public static SendHeadersResponse Continue()
        {
            return new SendHeadersResponse(HeadersResponseStatus.Continue);
        }

        /// <summary>
        /// Overrides the HTTP headers.
        /// </summary>
        public static SendHeadersResponse OverrideHeaders(IEnumerable<HttpHeader> httpHeaders)
        {
            // ToList takes a snapshot, so changing the source after this call has no effect; a
            // null argument throws ArgumentNullException.
            return new SendHeadersResponse(httpHeaders.ToList<IHttpHeader>());
        }
    }
}
