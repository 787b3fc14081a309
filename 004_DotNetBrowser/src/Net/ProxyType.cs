namespace DotNetBrowser.Net
{
    /// <summary>
    /// Proxy types.
    /// </summary>
    public enum ProxyType
    {
        /// <summary>
        /// Denotes that ProxyType is not recognized.
        /// </summary>
        Unrecognized = -1,

        /// <summary>
        /// Denotes that ProxyType is not specified.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// Direct connection, no proxy is used.
        /// </summary>
        Direct = 1,

        /// <summary>
        /// HTTP proxy.
        /// </summary>
        Http = 2,

        /// <summary>
        /// HTTPS proxy.
        /// </summary>
        Https = 3,

        /// <summary>
        /// SOCKS v4 proxy.
        /// </summary>
        Socks4 = 4,

        /// <summary>
        /// SOCKS v5 proxy.
        /// </summary>
        Socks5 = 5,

        /// <summary>
        /// QUIC proxy.
        /// </summary>
        Quic = 6
    }
}
