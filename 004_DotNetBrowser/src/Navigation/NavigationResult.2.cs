using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation
{
    /// <summary>
    /// Contains information about the URL load operation.
    /// </summary>
    public sealed class NavigationResult
    {
        /// <summary>
        /// Specifies whether the navigation was successful.
        /// If navigation failed, indicates the specific error.
        /// </summary>
        public NetError? Error { get; }

        /// <summary>
        /// Contains information about whether the navigation was started or an URL request is to be ignored.
        /// </summary>
        public LoadResult LoadResult { get; }

        /// <summary>
        /// A null error means no network error was reported.
        /// </summary>
        internal NavigationResult(LoadResult loadResult, NetError? error = null)
        {
            Error = error;
            LoadResult = loadResult;
        }
    }
}
