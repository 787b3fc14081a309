namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// The response for a URL request that is about to be sent.
    /// </summary>
    public sealed class SendUrlRequestResponse
    {
        /// <summary>
        /// Set only by Override. Cancel and Continue leave it null.
        /// </summary>
        public string UrlToRequest { get; }

        internal bool IsCanceled { get; }
        internal bool IsUrlOverridden { get; }

        /// <summary>
        /// Marks the URL as overridden and the request as not cancelled. A null or empty URL is not
        /// rejected.
        /// </summary>
        private SendUrlRequestResponse(string urlToRequest) : this(true, false)
        {
            UrlToRequest = urlToRequest;
        }

        private SendUrlRequestResponse(bool isUrlOverridden, bool isCanceled = false)
        {
            IsUrlOverridden = isUrlOverridden;
            IsCanceled = isCanceled;
        }

        /// <summary>
        /// Cancels sending request.
        /// </summary>
        public static SendUrlRequestResponse Cancel()
        {
            // Cancelled, without a URL override.
            return new SendUrlRequestResponse(false, true);
        }

        /// <summary>
        /// Continues sending request.
        /// </summary>
        public static SendUrlRequestResponse Continue()
        {
            return new SendUrlRequestResponse(false, false);
        }

        /// <summary>
        /// Overrides initial URL.
        /// </summary>
        /// <param name="url">The overridden URL.</param>
        public static SendUrlRequestResponse Override(string url)
        {
            return new SendUrlRequestResponse(url);
        }
    }
}
