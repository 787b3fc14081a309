using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using Google.Protobuf;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class ImageElementCommands : IImageElementCommands, IRpcService, IRpcCommandsStub, IDisposable
    {
        public const string ServiceName = "rpc.dom.ImageElement";
        string IRpcService.Name => ServiceName;

        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        public IMessage DefaultTargetId { get; }

        public ImageElementCommands(IRpcCommandsStub dispatch)
            : this(dispatch, true)
        {
        }

        public ImageElementCommands(IRpcCommandsStub dispatch, bool dispose)
        {
            if (dispatch == null) throw new ArgumentNullException("dispatch");
            this.dispatch = dispatch;
            this.dispose = dispose && dispatch != null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        public ImageElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
        public ImageElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
          => DefaultTargetId = defaultTargetId;

        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request)
        {
            return dispatch.CallMethod<TMessage>(serviceName, method, request);
        }

        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId)
            where TMessage : class, IMessage, IMessage<TMessage>, new()
        {
            return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
        }

        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser)
            where TId : class, IMessage
            where TReq : class, IMessage, new()
            where TResp : class, IMessage, new()
        {
            return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
        }

        public virtual Task<Bitmap> GetImageContents(GetImageContentsRequest getimagecontentsrequest)
        {
            return dispatch.CallMethod<Bitmap>(ServiceName, "GetImageContents", getimagecontentsrequest);
        }

        public void Dispose()
        {
            if (dispose)
            {
                dispatch.Dispose();
            }
        }
    }
}
