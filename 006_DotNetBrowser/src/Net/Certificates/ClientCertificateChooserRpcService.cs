/*
 * Answers the engine when a server asks this browser for a client certificate. The offered
 * certificates go to a host handler, and its answer becomes a reply that sends a certificate,
 * picks an offered one by index, or cancels. Setting the handler turns the engine-side
 * subscription on or off, so these requests arrive only while a handler is set. It also passes the
 * PIN for a key container's private key to the engine and blocks until the engine answers.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Net.Certificates
{
    /// <summary>
    /// Lets the host choose the client certificate a server asks the browser for. Without a
    /// handler the engine is not asked to route the request here.
    /// </summary>
    internal class ClientCertificateChooserRpcService
        : RpcServiceBase<IClientCertificateChooserCommands, IClientCertificateChooserCallbacks>,
          IClientCertificateChooserCallbacks
    {
        /// <summary>
        /// Passed to the handler with each request; its Id goes into PIN requests.
        /// </summary>
        private readonly IBrowserImpl browser;
        /// <summary>
        /// Read on every callback; while it is null the reply is a cancel.
        /// </summary>
        private IHandler<SelectCertificateParameters, SelectCertificateResponse> handler;

        public ClientCertificateChooserRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection, new ClientCertificateChooserCommands(connection, browser.Id, null),
                new ClientCertificateChooserCallbacks())
        {
        }

        public ClientCertificateChooserRpcService(IBrowserImpl browser, IConnection connection,
                                                  IClientCertificateChooserCommands commands,
                                                  IRpcCallbacksStub<IClientCertificateChooserCommands, IClientCertificateChooserCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // Routes engine callbacks to this instance. Until this is set, the callback stub has
            // no implementation to forward to.
            Callbacks.Implementation = this;
        }

        public IHandler<SelectCertificateParameters, SelectCertificateResponse> Handler
        {
            get => handler;
            set
            {
                handler = value;
                // Clearing the handler also turns off the engine's routing of certificate requests
                // to this service.
                Commands.OnSelectClientCertificate.SubscriptionEnabled = handler != null;
            }
        }

        /// <summary>
        /// Gives the engine the PIN of a private key in a CSP container; true when it was taken.
        /// </summary>
        public bool SetPrivateKeyProviderPin(CspParameters parameters)
        {
            Validations.Object.NotNull(parameters, nameof(parameters));
            // Validation runs before anything is sent, so invalid parameters never reach the
            // engine.
            parameters.Validate();
            // WaitResult blocks the calling thread until the engine replies. The returned flag
            // reports whether the engine accepted the PIN, which is sent as UTF-8 bytes.
            return Commands.SetPinForPrivateKeyProvider(new SetPinForPrivateKeyProviderRequest
            {
                BrowserId = browser.Id,
                KeyContainerName = parameters.KeyContainerName,
                ProviderName = parameters.ProviderName,
                ProviderType = parameters.ProviderType,
                Pin = ByteString.CopyFromUtf8(parameters.Pin)
            }).WaitResult().Value;
        }

        /// <summary>
        /// A certificate the host gives goes back whole, with its private key when it has one; one
        /// of the offered certificates goes back by its index. No answer cancels.
        /// </summary>
        public SelectClientCertificate.Types.Response OnSelectClientCertificate(
            SelectClientCertificate.Types.Request request)
        {
            // Select keeps the engine's order, so an index the handler returns points at the same
            // certificate in the request.
            List<Certificate> certificates = request.Certificate.Select(c => c.ToCertificate()).ToList();
            // A request without a host-port pair gives the handler a null host and port 0.
            SelectCertificateResponse response = handler?.Handle(new SelectCertificateParameters(browser, request.Title,
                request.Message, request.IsProxy,
                new HostPortPair(request.HostPortPair?.Host?.Value, request.HostPortPair?.Port ?? 0), certificates));
            // A certificate returned by the handler takes precedence over any index in the same
            // response.
            if (response?.Certificate != null)
            {
                // The private key is optional. When the handler gives none, the field stays null
                // and only the certificate goes back.
                return new SelectClientCertificate.Types.Response
                {
                    SelectClientCertificate = new ClientCertificate
                    {
                        Certificate = ToRpc(response.Certificate),
                        PrivateKey = response.PrivateKey == null
                            ? null
                            : new SslPrivateKey { DerEncodedValue = ByteString.CopyFrom(response.PrivateKey) }
                    }
                };
            }

            // For example, Index -1 or no response at all cancels, and Index 2 selects the third
            // offered certificate. The uint cast is reached only when Index is zero or more.
            return response == null || response.Index < 0
                ? new SelectClientCertificate.Types.Response { Cancel = new Empty() }
                : new SelectClientCertificate.Types.Response { SelectCertificateWithIndex = (uint) response.Index };
        }

        private static Internal.Rpc.Certificate ToRpc(Certificate certificate)
        {
            var result = new Internal.Rpc.Certificate
            {
                DerEncodedValue = ByteString.CopyFrom(certificate.X509Certificate.GetRawCertData())
            };
            // Intermediates go through this same method, so each nested certificate carries its
            // own intermediate list.
            result.IntermediateCerts.AddRange(certificate.IntermediateCertificates.Select(ToRpc));
            return result;
        }
    }
}
