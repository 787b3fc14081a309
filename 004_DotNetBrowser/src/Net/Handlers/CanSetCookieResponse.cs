namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Allowed is true only when created by Allow.
    /// </summary>
    public class CanSetCookieResponse
    {
        internal bool Allowed { get; }

        private CanSetCookieResponse(bool allow)
        {
            Allowed = allow;
        }

        /// <summary>
        /// Creates a new instance of the <code>CanSetCookieResponse</code> which allows setting a cookie.
        /// </summary>
        /// <returns>The response which allows setting a cookie.</returns>
        public static CanSetCookieResponse Allow()
        {
            return new CanSetCookieResponse(true);
        }

        /// <summary>
        /// Creates a new instance of the <code>CanSetCookieResponse</code> which denies setting a cookie.
        /// </summary>
        /// <returns>The response which denies setting a cookie.</returns>
        public static CanSetCookieResponse Deny()
        {
            return new CanSetCookieResponse(false);
        }
    }
}
