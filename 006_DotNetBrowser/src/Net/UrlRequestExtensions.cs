/*
 * Builds the public UrlRequest from an RPC request message that may be null, filling each field
 * only when the message supplies it. With a null message the result has id 0, null URL and method,
 * the default resource type, no browser, a null SSL version and zero byte counts.
 */
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Net;

namespace DotNetBrowser.Net
{
    internal static class UrlRequestExtensions
    {
        public static UrlRequest ToUrlRequest(
            this Internal.Rpc.UrlRequest? request, 
            Profile.IProfileImpl profile
        )
        {
            // A missing message or a missing id both give id 0.
            ulong id = request?.Id?.Value ?? 0;
            string? url = null;
            string? method = null;
            ResourceType resourceType = default;
            Browser.IBrowser? browser = null;
            var sslVersion = SslVersion.Unknown;
            long bytesSent = 0;
            long bytesReceived = 0;

            if (request != null)
            {
                url = request.Url;
                method = request.Method;

                // An unspecified type stays at the default (0), which names no public type, rather than being converted.
                if (request.ResourceType != Internal.Rpc.ResourceType.Unspecified)
                {
                    resourceType = request.ResourceType.ToPublic();
                }       
                
                // The browser is looked up only when the message names one and a profile is given;
                // otherwise it stays null.
                if (request.BrowserId != null && profile != null)
                {
                    browser = profile.Browsers.GetById(request.BrowserId);
                }

                if (request.SslVersion != Internal.Rpc.SslVersion.Unspecified)
                {
                    sslVersion = request.SslVersion.ToPublic();
                }

                bytesSent = request.TotalBytesSent;
                bytesReceived = request.TotalBytesReceived;
            }
            
            // SslVersion.Unknown, whether left from initialization or returned by the conversion,
            // is passed on as null.
            return new UrlRequest(
                id,
                url,
                method,
                resourceType,
                browser,
                sslVersion == SslVersion.Unknown ? (SslVersion?)null : sslVersion,
                bytesSent,
                bytesReceived
            );
        }
    }
}
