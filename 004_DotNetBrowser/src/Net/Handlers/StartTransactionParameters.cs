/*
 * Gives a transaction-start handler the request headers; the List passed in is exposed as an
 * IEnumerable, not copied.
 */
using System.Collections.Generic;

namespace DotNetBrowser.Net.Handlers
{
    public sealed class StartTransactionParameters : UrlRequestParameters
    {
        public IEnumerable<IHttpHeader> Headers { get; }

        internal StartTransactionParameters(INetwork network, UrlRequest request, List<IHttpHeader> headers) : base(network, request)
        {
            Headers = headers;
        }
    }
}
