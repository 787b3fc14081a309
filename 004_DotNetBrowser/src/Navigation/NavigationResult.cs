using DotNetBrowser.Net;

namespace DotNetBrowser.Navigation
{
    /// <summary>
    /// This class represents result of a navigation.
    /// </summary>
    public sealed class NavigationResult
    {
        /// <summary>
        /// Gets the error code.
        ///  <value>Returns the <see cref="NetError" />.</value>.
        /// </summary>
        public NetError? Error { get; }

        /// <summary>
        /// Gets the load result type.
        /// <value>Returns the <see cref="LoadResult" />.</value>
        /// </summary>
        public LoadResult LoadResult { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigationResult"/> class.
        /// </summary>
        /// <param name="loadResult">The load result type.</param>
        /// <param name="error">The error code.</param>
        internal NavigationResult(LoadResult loadResult, NetError? error = null)
        {
            // Error defaults to null, so a result created with only a load type carries no
            // NetError.
            Error = error;
            LoadResult = loadResult;
        }
    }
}
