using System.Collections.Generic;
using System.Net;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Defaults: status 200 with no headers.
    /// </summary>
    public sealed class UrlRequestJobOptions
    {
        /// <summary>
        /// Gets or sets the HTTP status code of the operating system URL response.
        /// </summary>
        public HttpStatusCode HttpStatusCode { get; set; } = HttpStatusCode.OK;

        /// <summary>
        /// Gets or sets HTTP headers that will be sent in response to the operating system URL request.
        /// </summary>
        public List<HttpHeader> Headers { get; set; } = new List<HttpHeader>();
    }
}
