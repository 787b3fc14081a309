using System.Net;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    /// Contains information about Http error.
    /// </summary>
    public sealed class ShowHttpErrorPageParameters : NavigationParameters
    {
        /// <summary>
        /// The Http status.
        /// </summary>
        public HttpStatusCode HttpStatus { get; }

        /// <summary>
        /// The URL for which the error should be displayed.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Created only inside the library; the values are stored as received.
        /// </summary>
        internal ShowHttpErrorPageParameters(INavigation navigation, string url, HttpStatusCode httpStatus) : base(navigation)
        {
            Url = url;
            HttpStatus = httpStatus;
        }
    }
}
