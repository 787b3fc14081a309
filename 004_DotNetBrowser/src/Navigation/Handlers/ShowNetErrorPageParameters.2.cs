using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    /// Contains information about network error.
    /// </summary>
    public sealed class ShowNetErrorPageParameters : NavigationParameters
    {
        /// <summary>
        /// The error code that indicates the net error.
        /// </summary>
        public NetError NetError { get; }

        /// <summary>
        /// The URL for which the error should be displayed.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Created only inside the library; the values are stored as received.
        /// </summary>
        internal ShowNetErrorPageParameters(INavigation navigation, string url, NetError netError) : base(navigation)
        {
            Url = url;
            NetError = netError;
        }
    }
}
