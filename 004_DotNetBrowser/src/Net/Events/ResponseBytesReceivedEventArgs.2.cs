namespace DotNetBrowser.Net.Events
{
    /// <summary>
    /// Encapsulates information about a response bytes received event.
    /// </summary>
    public sealed class ResponseBytesReceivedEventArgs : NetworkEventArgs
    {
        /// <summary>
        /// The byte array data that was received in response.
        /// </summary>
        public byte[] Data { get; }

        /// <summary>
        /// The mime type of the received response data.
        /// </summary>
        public MimeType MimeType { get; }

        /// <summary>
        /// Both values are stored as given, with no null check, so Data may be null or empty.
        /// </summary>
        internal ResponseBytesReceivedEventArgs(UrlRequest request, MimeType mimeType, byte[] data) : base(request)
        {
            // The constructor takes the mime type before the data, so callers must keep that
            // argument order.
            MimeType = mimeType;
            Data = data;
        }
    }
}
