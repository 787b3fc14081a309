using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    ///     Holds parameters that are needed for showing a network error page.
    /// </summary>
    public sealed class ShowNetErrorPageParameters : NavigationParameters
    {
        /// <summary>
        ///     Returns the navigation error.
        /// </summary>
        /// <value>Returns the error.</value>
        public NetError NetError { get; }

        /// <summary>
        ///     Returns the URL.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The navigation goes to the base class. The URL and NetError are stored without any
        /// check.
        /// </summary>
        internal ShowNetErrorPageParameters(INavigation navigation, string url, NetError netError) : base(navigation)
        {
            Url = url;
            NetError = netError;
        }
    }
}
