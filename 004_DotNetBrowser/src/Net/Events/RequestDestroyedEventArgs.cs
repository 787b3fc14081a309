namespace DotNetBrowser.Net.Events
{
    /// <summary>Provides arguments for the RequestDestroyed event.</summary>
    public sealed class RequestDestroyedEventArgs : NetworkEventArgs
    {
        /// <summary>Initializes a new instance of the <see cref="RequestDestroyedEventArgs" /> class.</summary>
        /// <param name="request">The changed request.</param>
        internal RequestDestroyedEventArgs(UrlRequest request) : base(request)
        {
        }
    }
}
