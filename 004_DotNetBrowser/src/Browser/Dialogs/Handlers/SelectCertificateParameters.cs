using System.Collections.Generic;
using DotNetBrowser.Net;
using DotNetBrowser.Net.Certificates;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Select certificate" dialog parameters.
    /// </summary>
    public sealed class SelectCertificateParameters : CommonDialogParameters
    {
        /// <summary>
        /// Gets the list of certificates to select.
        /// </summary>
        public IEnumerable<Certificate> Certificates { get; }

        /// <summary>
        /// Gets indication whether server requested client certificate from the proxy.
        /// In such case the list of issuer authorities retrieved from the proxy is returned via the <c>Certificates</c> property.
        /// </summary>
        public bool RequestIssuedByProxy { get; }

        /// <summary>
        /// Gets host and port pair of the secure connection.
        /// <see cref="HostPortPair.Host"/> property of the returned value defines server host name.
        /// </summary>
        public HostPortPair SslOrigin { get; }

        /// <summary>
        /// When the request comes through a proxy, Certificates holds the issuer authorities from
        /// the proxy, not client certificates.
        /// </summary>
        internal SelectCertificateParameters(
            IBrowser browser, string title, string message, bool requestIssuedByProxy, HostPortPair sslOrigin,
            IEnumerable<Certificate> certificates)
            : base(browser, title, message)
        {
            RequestIssuedByProxy = requestIssuedByProxy;
            SslOrigin = sslOrigin;
            Certificates = certificates;
        }
    }
}
