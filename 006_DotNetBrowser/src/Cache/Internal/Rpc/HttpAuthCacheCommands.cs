#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cache.Internal.Rpc
{
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class HttpAuthCacheCommands : IHttpAuthCacheCommands, IRpcService, IRpcCommandsStub, IDisposable
    {
        public const string ServiceName = "rpc.HttpAuthCache";
        public IMessage DefaultTargetId { get; }

        string IRpcService.Name => ServiceName;
        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        public HttpAuthCacheCommands(IRpcCommandsStub dispatch) : this(dispatch, true) { }

        public HttpAuthCacheCommands(IRpcCommandsStub dispatch, bool dispose)
        {
            if (dispatch == null)
            {
                throw new ArgumentNullException(nameof(dispatch));
            }

            this.dispatch = dispatch;
            this.dispose = dispose && dispatch != null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        public HttpAuthCacheCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
        public HttpAuthCacheCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
          => DefaultTargetId = defaultTargetId;

        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request) =>
            dispatch.CallMethod<TMessage>(serviceName, method, request);

        public RpcEvent<TMessage> CreateEventStub<TMessage>
        (
            string serviceName,
            string method,
            IMessage defaultSubscriptionId
        )
        where TMessage : class, IMessage, IMessage<TMessage>, new()
        {
            return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
        }

        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>
        (
            string serviceName,
            string method,
            MessageParser callbackMessageParser
        )
        where TId : class, IMessage
        where TReq : class, IMessage, new()
        where TResp : class, IMessage, new()
        {
            return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
        }

        // Commands
        public virtual Task<Empty> Clear(ProfileId profileid) =>
            dispatch.CallMethod<Empty>(ServiceName, "Clear", profileid);


        public void Dispose()
        {
            if (dispose)
            {
                this.dispatch.Dispose();
            }
        }
    }
}
