namespace DotNetBrowser.Net
{
    /// <summary>
    /// The engine's request statuses have the numbers of the public ones; an unspecified one is unknown.
    /// </summary>
    internal static class RequestStatusExtensions
    {
        internal static RequestStatus ToPublic(this Internal.Rpc.UrlRequestStatus value)
        {
            return value == Internal.Rpc.UrlRequestStatus.Unspecified ? RequestStatus.Unknown : (RequestStatus) value;
        }
    }
}
