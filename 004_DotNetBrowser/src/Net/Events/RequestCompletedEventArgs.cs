/*
 * Extends NetworkEventArgs with the outcome of a finished request: the response code, status,
 * network error code and whether the response came from cache. The internal constructor sets all
 * of them once.
 */
namespace DotNetBrowser.Net.Events
{
    public sealed class RequestCompletedEventArgs : NetworkEventArgs
    {
        public NetError ErrorCode { get; }

        public bool IsCached { get; }

        public int ResponseCode { get; }

        public RequestStatus Status { get; }

        internal RequestCompletedEventArgs(UrlRequest request, int responseCode, RequestStatus status, NetError errorCode, bool isCached) : base(request)
        {
            ResponseCode = responseCode;
            Status = status;
            ErrorCode = errorCode;
            IsCached = isCached;
        }
    }
}
