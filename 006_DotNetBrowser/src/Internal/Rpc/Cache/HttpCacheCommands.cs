/*
 * A client-side command stub for the HTTP cache service. It wraps a dispatcher and sends Clear and
 * Size for a profile as remote calls named after each method under ServiceName. Each call returns
 * the service's reply as a task. The IRpcCommandsStub members pass straight through to the wrapped
 * dispatcher. Dispose releases that dispatcher only when this instance owns it.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Internal.Rpc.Cache
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.20.1.3369")]
    internal class HttpCacheCommands : IHttpCacheCommands, IRpcService, IRpcCommandsStub, IDisposable
    {
        public const string ServiceName = "platinum.cache.HttpCache";

        string IRpcService.Name => ServiceName;

        public IRpcMessage DefaultTargetId { get; }

        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        /// <summary>
        /// Creates and owns a new RpcCommandsStub; only this path sets DefaultTargetId.
        /// </summary>
        public HttpCacheCommands(IConnection connection, IRpcMessage defaultTargetId)
            : this(new RpcCommandsStub(ServiceName, connection), true)
        {
            DefaultTargetId = defaultTargetId;
        }

        /// <summary>
        /// Treats the given dispatcher as owned, so Dispose will dispose it too.
        /// </summary>
        public HttpCacheCommands(IRpcCommandsStub dispatch)
            : this(dispatch, true)
        {
        }

        public HttpCacheCommands(IRpcCommandsStub dispatch, bool dispose)
        {
            if (dispatch == null) { throw new ArgumentNullException("dispatch"); }

            this.dispatch = dispatch;
            // The null check above has already passed, so only the dispose argument decides
            // ownership.
            this.dispose = dispose && dispatch != null;
        }

        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request) => dispatch.CallMethod<TMessage>(serviceName, method, request);
        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IRpcMessage defaultSubscriptionId) where TMessage : class, IRpcMessage => dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Type callbackMessageType) where TId : class, IRpcMessage where TReq : class, IRpcMessage, new() where TResp : class, IRpcMessage, new() => dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);

        /// <summary>
        /// Sends the profile id as the request and completes with the Empty reply.
        /// </summary>
        public virtual Task<Empty> Clear(ProfileId profileid) => dispatch.CallMethod<Empty>(ServiceName, "Clear", profileid);

        /// <summary>
        /// The size comes back wrapped in an Int64Value, and callers read its Value property.
        /// </summary>
        public virtual Task<Int64Value> Size(ProfileId profileid) => dispatch.CallMethod<Int64Value>(ServiceName, "Size", profileid);

        public void Dispose()
        {
            // Skipped for dispatchers passed in with dispose false; those stay alive for their
            // owner.
            if (dispose)
            {
                dispatch.Dispose();
            }
        }
    }
}
