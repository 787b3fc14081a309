using System.Collections.Generic;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Provides the parameters to the 
    /// <see cref="INetworkDelegate.SendHeaders(SendHeadersParameters)"/> handler method.
    /// </summary>
    public sealed class SendHeadersParameters : UrlRequestParameters
    {
        /// <summary>
        /// Gets the HTTP headers.
        /// </summary>
        public IEnumerable<IHttpHeader> Headers { get; }

        /// <summary>
        /// The list is exposed as read-only IEnumerable, but it is the caller's own list object and
        /// is not copied here.
        /// </summary>
        internal SendHeadersParameters(INetwork network, UrlRequest request, 
            List<IHttpHeader> headers) : base(network, request)
        {
            Headers = headers;
        }
    }
}
