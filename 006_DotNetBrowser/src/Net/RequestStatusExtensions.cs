namespace DotNetBrowser.Net
{
    /// <summary>
    /// The engine's request statuses have the numbers of the public ones; an unspecified one is unknown.
    /// </summary>
    internal static class RequestStatusExtensions
    {
        internal static RequestStatus ToPublic(this Event.Internal.Rpc.UrlRequestStatus value)
        {
            return value == Event.Internal.Rpc.UrlRequestStatus.Unspecified ? RequestStatus.Unknown : (RequestStatus) value;
        }
    }
}
