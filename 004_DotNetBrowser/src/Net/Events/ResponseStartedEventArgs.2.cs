namespace DotNetBrowser.Net.Events
{
    /// <summary>
    /// Encapsulates information about a response start event.
    /// </summary>
    public class ResponseStartedEventArgs : NetworkEventArgs
    {
        /// <summary>
        /// The HTTP response code.
        /// </summary>
        public int ResponseCode { get; }

        /// <summary>
        /// The code is stored unchecked and is not limited to valid HTTP status codes.
        /// </summary>
        internal ResponseStartedEventArgs(UrlRequest request, int responseCode) : base(request)
        {
            ResponseCode = responseCode;
        }
    }
}
