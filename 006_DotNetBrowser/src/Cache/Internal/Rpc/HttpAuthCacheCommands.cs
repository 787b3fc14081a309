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
    internal class HttpAuthCacheCommands : IHttpAuthCacheCommands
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
