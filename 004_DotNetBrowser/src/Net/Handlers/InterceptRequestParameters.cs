/*
 * Adds the request headers and upload data to the inherited network and UrlRequest, for a handler
 * deciding whether to intercept a request.
 */
using System.Collections.Generic;

namespace DotNetBrowser.Net.Handlers
{
    public sealed class InterceptRequestParameters : UrlRequestParameters
    {
        public IEnumerable<IHttpHeader> Headers { get; }

        public IUploadData UploadData { get; }

        internal InterceptRequestParameters(INetwork network, UrlRequest request, IEnumerable<IHttpHeader> headers, IUploadData uploadData) : base(network, request)
        {
            Headers = headers;
            UploadData = uploadData;
        }
    }
}
