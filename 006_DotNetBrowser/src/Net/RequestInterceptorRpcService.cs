/*
 * Receives the engine's intercept-request callback for a profile and decides, request by request,
 * whether .NET answers it. The URL's scheme selects a handler from the engine options' scheme map.
 * When that handler intercepts, the job's id goes back to the engine. Every other outcome,
 * including any exception, tells the engine to continue normally.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Logging;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Net.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Hands the requests of the schemes registered in the engine options (<c>EngineOptions.Schemes</c>)
    /// to their handlers. A handler that intercepts answers with a job of the network; the others
    /// let the engine load the request itself.
    /// </summary>
    internal class RequestInterceptorRpcService
        : RpcServiceBase<IRequestInterceptorCommands, IRequestInterceptorCallbacks>, IRequestInterceptorCallbacks
    {
        private readonly INetworkImpl network;
        private readonly IReadOnlyDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>> schemes;

        public RequestInterceptorRpcService(INetworkImpl network, IConnection connection)
            : base(connection, new RequestInterceptorCommands(connection, network.Profile.Id),
                   new RequestInterceptorCallbacks())
        {
            this.network = network;
            schemes = network.Engine.Options.Schemes;
            // Routes the callbacks stub's incoming calls to this object's OnInterceptRequest.
            Callbacks.Implementation = this;
            // The engine asks only when a scheme has a handler.
            Commands.OnInterceptRequest.SubscriptionEnabled = schemes.Count > 0;
        }

        public InterceptRequest.Types.Response OnInterceptRequest(InterceptRequest.Types.Request request)
        {
            try
            {
                UrlRequest urlRequest = request.UrlRequest.ToUrlRequest(network.Profile);
                var scheme = Scheme.Create(new Uri(urlRequest.Url).Scheme);
                if (schemes.TryGetValue(scheme, out var handler))
                {
                    var parameters = new InterceptRequestParameters(network, urlRequest,
                                                                    request.HttpHeader.ToHttpHeaders(),
                                                                    request.UploadData.ToUploadData());
                    InterceptRequestResponse response = handler.Handle(parameters);
                    // A null response, or one that doesn't intercept, falls through to Continue.
                    if (response != null && response.IsIntercepted)
                    {
                        // The job must be this class's own RPC service, and only its id crosses to
                        // the engine, not the job object. Any other job type throws here and the
                        // request continues.
                        var job = (UrlRequestJobRpcService) response.UrlRequestJob.RequestJob;
                        return new InterceptRequest.Types.Response
                        {
                            InterceptWith = new UrlRequestJobId {Uuid = job.Id}
                        };
                    }
                }
            }
            catch (Exception e)
            {
                // Failures in conversion, parsing, the handler or the cast are logged, not
                // rethrown, so the engine always gets an answer.
                LoggerProvider.GetIpcLogger().Severe("Exception was thrown from the callback handler", e);
            }

            return new InterceptRequest.Types.Response {Continue = new Empty()};
        }
    }
}
