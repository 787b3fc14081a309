using System.Collections.Generic;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Provides parameters to 
    /// <see cref="INetworkDelegate.SendProxyHeaders(SendProxyHeadersParameters)"/> handler method.
    /// </summary>
    public sealed class SendProxyHeadersParameters : UrlRequestParameters
    {
        /// <summary>
        /// Gets whether any of the proxy servers was bypassed.
        /// </summary>
        public bool DidBypassProxy { get; }

        /// <summary>
        /// Gets whether pacScript was used.
        /// </summary>
        public bool DidUsePacScript { get; }

        /// <summary>
        /// Gets HTTP headers.
        /// </summary>
        public IEnumerable<IHttpHeader> Headers { get; }

        /// <summary>
        /// Gets type of the proxy.
        /// </summary>
        public ProxyType ProxyType { get; }

        /// <summary>
        /// Gets address of the proxy server.
        /// </summary>
        public HostPortPair ProxyServerAddress { get; }

        /// <summary>
        /// Only the network layer creates these values, and they describe how the proxy connection
        /// for this request was resolved.
        /// </summary>
        internal SendProxyHeadersParameters(INetwork network, UrlRequest request, 
            List<IHttpHeader> headers, bool didBypassProxy, bool didUsePacScript,
            ProxyType proxyType, HostPortPair hostPortPair) : base(network, request)
        {
            // The header list is kept as passed and is not copied, so changes to the original list
            // show through Headers.
            Headers = headers;
            DidBypassProxy = didBypassProxy;
            DidUsePacScript = didUsePacScript;
            ProxyType = proxyType;
            // The proxy host and port are stored under the name ProxyServerAddress, even though
            // the constructor parameter is named hostPortPair.
            ProxyServerAddress = hostPortPair;
        }
    }
}
