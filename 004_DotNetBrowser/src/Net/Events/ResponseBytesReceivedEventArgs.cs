using DotNetBrowser.Net;

namespace DotNetBrowser.Net.Events
{
    /// <summary>Provides arguments for the ResponseBytesReceived event.</summary>
    public sealed class ResponseBytesReceivedEventArgs : NetworkEventArgs
    {
        /// <summary>Gets the response bytes.</summary>
        /// <value>Returns the response bytes.</value>
        public byte[] Data { get; }

        /// <summary>Gets the server MIME type ("text/html", "text/plain", "image/gif", etc).</summary>
        /// <value>Returns the MIME type.</value>
        public MimeType MimeType { get; }

        /// <summary>Initializes a new instance of the <see cref="ResponseBytesReceivedEventArgs" /> class.</summary>
        /// <param name="request">The changed request.</param>
        /// <param name="mimeType">See <see cref="MimeType" />.</param>
        /// <param name="data">See <see cref="Data" />.</param>
        internal ResponseBytesReceivedEventArgs(UrlRequest request, MimeType mimeType, byte[] data) : base(request)
        {
            // The MIME type and the byte array are stored exactly as passed. The array is not
            // copied, so handlers share it with the code that raised the event.
            MimeType = mimeType;
            Data = data;
        }
    }
}
