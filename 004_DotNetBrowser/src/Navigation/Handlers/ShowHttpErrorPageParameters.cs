using System.Net;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    ///     Holds parameters that are needed for showing an http error page.
    /// </summary>
    public sealed class ShowHttpErrorPageParameters : NavigationParameters
    {
        /// <summary>
        ///     Returns the HTTP status.
        /// </summary>
        /// <value>Returns the HTTP status.</value>
        public HttpStatusCode HttpStatus { get; }

        /// <summary>
        ///     Returns the URL.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The navigation goes to the base class. The URL and status are stored without any check.
        /// </summary>
        internal ShowHttpErrorPageParameters(INavigation navigation, string url, HttpStatusCode httpStatus) : base(
            navigation)
        {
            Url = url;
            HttpStatus = httpStatus;
        }
    }
}
