namespace DotNetBrowser.Browser.Internal.Rpc
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using DotNetBrowser.Internals.Ipc;
    using DotNetBrowser.Internals.Ipc.Streams;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class PermissionManagerCommands : IPermissionManagerCommands, IRpcService, IRpcCommandsStub, IDisposable
    {
        public const string ServiceName = "rpc.PermissionManager";

        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;
        
        string IRpcService.Name { get { return ServiceName; } }
         
        public Google.Protobuf.IMessage DefaultTargetId { get; }
         
        public PermissionManagerCommands(IRpcCommandsStub dispatch)
            : this(dispatch, true)
        {
        }

        public PermissionManagerCommands(IRpcCommandsStub dispatch, bool dispose)
        {
            if (dispatch == null)
            {
                throw new ArgumentNullException("dispatch");
            }

            this.dispatch = dispatch;
            this.dispose = dispose && dispatch != null;
        }

        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, Google.Protobuf.IMessage request)
        { 
            return this.dispatch.CallMethod<TMessage>(serviceName, method, request); 
        } 

        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, Google.Protobuf.IMessage defaultSubscriptionId)
            where TMessage : class, Google.Protobuf.IMessage, Google.Protobuf.IMessage<TMessage>, new()
        {
            return this.dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
        }

        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Google.Protobuf.MessageParser callbackMessageParser)
            where TId : class, Google.Protobuf.IMessage
            where TReq : class, Google.Protobuf.IMessage, new()
            where TResp : class, Google.Protobuf.IMessage, new()
        {
            return this.dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
        }


        protected RpcCallback<DotNetBrowser.Internal.Rpc.ProfileId, RequestPermission.Types.Request, RequestPermission.Types.Response> _onRequestPermission;

        public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.ProfileId, RequestPermission.Types.Request, RequestPermission.Types.Response> OnRequestPermission
        {
            get
            {
                if (this._onRequestPermission == null)
                {
                    this._onRequestPermission = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.ProfileId, RequestPermission.Types.Request, RequestPermission.Types.Response>(ServiceName, "OnRequestPermission", RequestPermission.Parser);
                    if (this.DefaultTargetId is DotNetBrowser.Internal.Rpc.ProfileId) { this._onRequestPermission.TargetId = this.DefaultTargetId as DotNetBrowser.Internal.Rpc.ProfileId; }
                }
                
                return this._onRequestPermission;
            }
        }
         
        public void Dispose()
        {
            if (!this.dispose)
            {
                return;
            }

            this._onRequestPermission?.Dispose(); this._onRequestPermission = null;
            this.dispatch.Dispose();
        }
    }
}
namespace DotNetBrowser.Browser.Internal.Rpc
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using DotNetBrowser.Internals.Ipc;
    using DotNetBrowser.Internals.Ipc.Streams;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class PermissionManagerCallbacks : IPermissionManagerCallbacks, DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IPermissionManagerCommands, IPermissionManagerCallbacks>, DotNetBrowser.Internals.Ipc.IRpcCallbacks<IPermissionManagerCallbacks>
    { 
        public IPermissionManagerCallbacks Implementation { get; set; }
         
        public void Bind(IPermissionManagerCommands commands)
        {
            commands.OnRequestPermission.Handler = this.OnRequestPermission;
        }


        public RequestPermission.Types.Response OnRequestPermission(RequestPermission.Types.Request request) { return this.Implementation?.OnRequestPermission(request) ?? default(RequestPermission.Types.Response); }
}
}
