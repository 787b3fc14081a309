/*
 * Turns the engine's permission requests for one profile into answers from a settable handler. The
 * constructor makes this object the callbacks implementation, so each incoming request reaches
 * OnRequestPermission. That method maps the wire permission type to the public enum, asks the
 * handler and sends back a Grant, Deny or Ask message. A null response or any exception ends in
 * Ask.
 */
using System;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Logging;
using DotNetBrowser.Permissions.Handlers;
using DotNetBrowser.Profile;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Permissions
{
    /// <summary>
    /// Answers the permission requests of the pages of one profile. The engine asks only while a
    /// handler is set; a failing handler leaves the answer to the engine.
    /// </summary>
    internal class PermissionsRpcService : RpcServiceBase<IPermissionManagerCommands, IPermissionManagerCallbacks>,
                                           IPermissions, IPermissionManagerCallbacks
    {
        private readonly IProfileImpl profile;
        private IHandler<RequestPermissionParameters, RequestPermissionResponse> requestPermissionHandler;

        public IEngine Engine => profile.Engine;

        public IProfile Profile => profile;

        public IHandler<RequestPermissionParameters, RequestPermissionResponse> RequestPermissionHandler
        {
            get => requestPermissionHandler;
            set
            {
                requestPermissionHandler = value;
                // The field is assigned before the subscription is switched, so a request that
                // arrives as soon as it is enabled already finds the new handler; assigning null
                // turns the subscription off.
                Commands.OnRequestPermission.SubscriptionEnabled = value != null;
            }
        }

        /// <summary>
        /// The commands are built with profile.Id as their default target id, which ties this
        /// service to one profile.
        /// </summary>
        public PermissionsRpcService(IProfileImpl profile, IConnection connection)
            : base(connection, new PermissionManagerCommands(connection, profile.Id), new PermissionManagerCallbacks())
        {
            this.profile = profile;
            // Without this line the callbacks stub has no implementation to route
            // OnRequestPermission to.
            Callbacks.Implementation = this;
        }

        public RequestPermission.Types.Response OnRequestPermission(RequestPermission.Types.Request request)
        {
            try
            {
                // Unspecified becomes Unknown; any other value is cast by its number, so the
                // public enum must keep the wire enum's numbers.
                var type = request.PermissionType == Browser.Internal.Rpc.PermissionType.Unspecified
                               ? PermissionType.Unknown
                               : (PermissionType) request.PermissionType;
                // A null handler here throws, and the catch below turns that into an Ask answer.
                RequestPermissionResponse response =
                    RequestPermissionHandler.Handle(new RequestPermissionParameters(this, type, request.Url));
                if (response != null)
                {
                    return response.IsGranted
                               ? new RequestPermission.Types.Response {Grant = new Empty()}
                               : new RequestPermission.Types.Response {Deny = new Empty()};
                }
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so the engine still receives a
                // response.
                LoggerProvider.GetIpcLogger().Severe("Exception was thrown from the callback handler", e);
            }

            // Reached when the handler returned null or threw.
            return new RequestPermission.Types.Response {Ask = new Empty()};
        }
    }
}
