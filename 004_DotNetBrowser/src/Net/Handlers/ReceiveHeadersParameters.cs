/*
 * Describes a response whose headers have arrived: content length, charset, MIME type, status line
 * and text, and the header list. The constructor takes a List but exposes it as an IEnumerable. It
 * takes statusText before statusLine, so callers must keep that argument order.
 */
using System.Collections.Generic;

namespace DotNetBrowser.Net.Handlers
{
    public sealed class ReceiveHeadersParameters : UrlRequestParameters
    {
        public string Charset { get; }

        public long ContentLength { get; }

        public IEnumerable<IHttpHeader> Headers { get; }
        
        public MimeType MimeType { get; }
        public string StatusLine { get; }
        public string StatusText { get; }

        internal ReceiveHeadersParameters(INetwork network, UrlRequest request, long contentLength, string charset, MimeType mimeType, string statusText, string statusLine, List<IHttpHeader> headers) : base(network, request)
        {
            ContentLength = contentLength;
            Charset = charset;
            MimeType = mimeType;
            StatusText = statusText;
            Headers = headers;
            StatusLine = statusLine;
        }
    }
}
