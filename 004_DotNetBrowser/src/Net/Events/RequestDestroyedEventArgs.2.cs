namespace DotNetBrowser.Net.Events
{
    /// <summary>
    /// Encapsulates information about an URL request destroyed event.
    /// </summary>
    public sealed class RequestDestroyedEventArgs : NetworkEventArgs
    {
        /// <summary>
        /// Created only inside the library; carries nothing beyond the request supplied by the base
        /// class.
        /// </summary>
        internal RequestDestroyedEventArgs(UrlRequest request) : base(request)
        {
        }
    }
}
