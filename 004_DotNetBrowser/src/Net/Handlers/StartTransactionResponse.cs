/*
 * Reply to the start of a transaction, built the same way as the received-headers reply. Continue
 * sets ResponseStatus to Continue and leaves HttpHeaders null. OverrideHeaders sets
 * OverrideHeaders and stores the replacement headers. ResponseStatus has no setter, so the choice
 * is fixed once the object is built.
 */
using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Response for <see cref="IStartTransactionHandler.StartTransaction"/>.
    /// </summary>
    public sealed class StartTransactionResponse
    {
        public IEnumerable<IHttpHeader> HttpHeaders { get; }

        internal HeadersResponseStatus ResponseStatus { get; }

        private StartTransactionResponse(List<IHttpHeader> httpHeaders) : this(HeadersResponseStatus.OverrideHeaders)
        {
            HttpHeaders = httpHeaders;
        }

        private StartTransactionResponse(HeadersResponseStatus responseStatus)
        {
            ResponseStatus = responseStatus;
        }

        /// <summary>
        /// Continuing processing request.
        /// </summary>
        public static StartTransactionResponse Continue()
        {
            return new StartTransactionResponse(HeadersResponseStatus.Continue);
        }

        /// <summary>
        /// Overrides headers.
        /// </summary>
        public static StartTransactionResponse OverrideHeaders(IEnumerable<HttpHeader> httpHeaders)
        {
            // Copies the sequence into a new IHttpHeader list at call time; null input throws from
            // ToList.
            return new StartTransactionResponse(httpHeaders.ToList<IHttpHeader>());
        }
    }
}
