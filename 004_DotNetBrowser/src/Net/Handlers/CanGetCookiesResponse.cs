namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Allowed is true only when created by Allow.
    /// </summary>
    public sealed class CanGetCookiesResponse
    {
        internal bool Allowed { get; }

        private CanGetCookiesResponse(bool allow)
        {
            Allowed = allow;
        }

        /// <summary>
        /// Creates a new instance of the <code>CanGetCookiesResponse</code> which allows getting cookies.
        /// </summary>
        /// <returns>The response which allows getting cookies.</returns>
        public static CanGetCookiesResponse Allow()
        {
            return new CanGetCookiesResponse(true);
        }

        /// <summary>
        /// Creates a new instance of the <code>CanGetCookiesResponse</code> which denies getting cookies.
        /// </summary>
        /// <returns>The response which denies getting cookies.</returns>
        public static CanGetCookiesResponse Deny()
        {
            return new CanGetCookiesResponse(false);
        }
    }
}
