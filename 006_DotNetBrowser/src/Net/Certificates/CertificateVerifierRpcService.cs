/*
 * Passes certificate verification requests arriving over the connection to a user-supplied handler
 * and turns its decision back into a wire response. The constructor registers this object as the
 * callbacks implementation so that incoming OnVerifyCertificate calls reach it. Setting
 * VerifyCertificateHandler switches the command subscription on or off, so requests are routed
 * here only while a handler is set. Each request becomes a VerifyCertificateParameters object for
 * the handler, and the handler's state is mapped to Valid, Invalid or Default; a thrown exception
 * is logged and also yields Default.
 */
using System;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Logging;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Net.Internal.Rpc;

namespace DotNetBrowser.Net.Certificates
{
    internal class CertificateVerifierRpcService : RpcServiceBase<ICertificateVerifierCommands,
            ICertificateVerifierCallbacks>,
        ICertificateVerifierCallbacks
    {
        private readonly INetworkImpl network;
        private IHandler<VerifyCertificateParameters, VerifyCertificateResponse> verifyCertificateHandler;

        public IHandler<VerifyCertificateParameters, VerifyCertificateResponse> VerifyCertificateHandler
        {
            get => verifyCertificateHandler;
            set
            {
                verifyCertificateHandler = value;
                // Because the subscription follows whether the handler is null, assigning null
                // stops requests from being routed here.
                Commands.OnVerifyCertificate.SubscriptionEnabled = verifyCertificateHandler != null;
            }
        }

        public CertificateVerifierRpcService(IConnection connection, INetworkImpl network)
            : this(network, connection, new CertificateVerifierCommands(connection, network.Profile.Id),
                new CertificateVerifierCallbacks())
        {
        }

        public CertificateVerifierRpcService(INetworkImpl network, IConnection connection,
            ICertificateVerifierCommands commands, IRpcCallbacksStub<ICertificateVerifierCommands,
                ICertificateVerifierCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.network = network;
            // Registers this instance as the target of incoming callbacks; without it
            // OnVerifyCertificate would not be invoked.
            Callbacks.Implementation = this;
        }

        public VerifyCertificate.Types.Response OnVerifyCertificate(VerifyCertificate.Types.Request request)
        {
            // A request equal to the default instance has no host or certificate to build
            // parameters from, so it gets the Default answer at once.
            if (VerifyCertificate.Types.Request.DefaultInstance.Equals(request))
            {
                return new VerifyCertificate.Types.Response {Default = new Google.Protobuf.WellKnownTypes.Empty()};
            }

            try
            {
                // Host, certificate and error list are converted from their wire types here; a
                // failure during conversion is caught below and also ends in Default.
                var parameters = new VerifyCertificateParameters(network, request.Host.Value,
                    request.Certificate.ToCertificate(), request.VerificationError.ToEnumerableVerifyErrors());
                // If no handler is set, this call throws, and the catch turns that into a Default
                // answer.
                var response = VerifyCertificateHandler.Handle(parameters);
                // A null response or a Default state falls through the switch to the default
                // result.
                switch (response?.State ?? CertificateVerificationState.Default)
                {
                    case CertificateVerificationState.Valid:
                        return new VerifyCertificate.Types.Response
                        {
                            Valid = new Google.Protobuf.WellKnownTypes.Empty()
                        };
                    // The Invalid answer carries the handler's statuses converted to their wire
                    // form.
                    case CertificateVerificationState.Invalid:
                        return new VerifyCertificate.Types.Response
                        {
                            Invalid = response?.Statuses.ToEnumerableVerifyStatusesRpc()
                        };
                }
            }
            catch (Exception e)
            {
                // Exceptions from conversion or from the handler are logged instead of being
                // propagated back over the connection, and control then reaches the Default
                // return.
                LoggerProvider.GetIpcLogger().Severe("Exception was thrown from the callback handler", e);
            }

            // Return `Default` by default
            return new VerifyCertificate.Types.Response {Default = new Google.Protobuf.WellKnownTypes.Empty()};
        }
    }
}
