/*
 * Describes one URL request: its id, URL, method, resource type, browser, TLS version and byte
 * counts. Url, Method, ResourceType and Id are fixed at construction. Browser, SslVersion and the
 * two byte totals have internal setters and can change on the same instance.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Net.Handlers;

namespace DotNetBrowser.Net
{
    public sealed class UrlRequest
    {
        public IBrowser Browser
        {
            get;
            internal set;
        }

        public string Method
        {
            get;
        }

        public ResourceType ResourceType
        {
            get;
        }

        public SslVersion? SslVersion
        {
            get;
            internal set;
        }

        public long TotalBytesReceived
        {
            get;
            internal set;
        }

        public long TotalBytesSent
        {
            get;
            internal set;
        }

        public string Url
        {
            get;
        }

        internal ulong Id
        {
            get;
        }

        internal UrlRequest(ulong id, string url, string method, ResourceType resourceType, IBrowser browser, SslVersion? sslVersion, long totalBytesSent, long totalBytesReceived)
        {
            Id = id;
            Url = url;
            Method = method;
            ResourceType = resourceType;
            Browser = browser;
            SslVersion = sslVersion;
            TotalBytesSent = totalBytesSent;
            TotalBytesReceived = totalBytesReceived;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Two requests are equal when their Ids match, even if their other properties differ;
            // a null or non-UrlRequest argument gives false.
            return obj is UrlRequest && Equals((UrlRequest) obj);
        }

        public override int GetHashCode()
        {
            // Hashes only Id, in step with Equals, so a request can serve as a key in dictionaries
            // and sets while its mutable properties change.
            return Id.GetHashCode();
        }

        private bool Equals(UrlRequest other) => Id == other.Id;
    }
}
