/*
 * Defines request outcome and SSL/TLS protocol version values; both enums start at 1, so 0 names
 * no member.
 */
namespace DotNetBrowser.Net
{
    public enum RequestStatus
    {
        Unknown = 1,
        Success,
        IoPending,
        Canceled,
        Failed
    }

    public enum SslVersion
    {
        Unknown = 1,
        Ssl2,
        Ssl3,
        Tls1,
        Tls11,
        Tls12,
        Tls13,
        Quic
    }
}
