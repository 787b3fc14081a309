namespace DotNetBrowser.Net.Events
{
    /// <summary>Provides arguments for the ResponseStarted event.</summary>
    public class ResponseStartedEventArgs : NetworkEventArgs
    {
        /// <summary>Gets the HTTP status associated with the request.</summary>
        /// <value>Returns the HTTP status code.</value>
        public int ResponseCode { get; }

        /// <summary>Initializes a new instance of the <see cref="ResponseStartedEventArgs" /> class.</summary>
        /// <param name="request">The changed request.</param>
        /// <param name="responseCode">See <see cref="ResponseCode" />.</param>
        internal ResponseStartedEventArgs(UrlRequest request, int responseCode) : base(request)
        {
            // The status code is kept as a raw int with no range check, so any value the caller
            // supplies is exposed unchanged.
            ResponseCode = responseCode;
        }
    }
}
