using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Plugin.Internal.Rpc
{
    /// <summary>
    /// Interface of the RPC server implementation.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IPluginSettingsCommands : IRpcCommands
    {
        /// <summary>
        /// Method to get gRPC call.
        /// </summary>
        /// <param name="setpdfviewerenabledrequest">The RPC method input parameters.</param>
        /// <returns>The instance of RPC method result.</returns>
        Task<Empty> SetPdfViewerEnabled(SetPdfViewerEnabledRequest setpdfviewerenabledrequest);

        /// <summary>
        /// Method to get gRPC call.
        /// </summary>
        /// <param name="profileid">The RPC method input parameters.</param>
        /// <returns>The instance of RPC method result.</returns>
        Task<BoolValue> IsPdfViewerEnabled(ProfileId profileid);

    }

    /// <summary>
    /// The gRPC commands that are used to remote call the methods by RPC. 
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class PluginSettingsCommands : IPluginSettingsCommands, IRpcService, IRpcCommandsStub, IDisposable
    {
        /// <summary>
        /// Name of gRPC service implementation.
        /// </summary>
        public const string ServiceName = "rpc.PluginSettings";
        string IRpcService.Name { get { return ServiceName; } }
        /// <summary>
        /// Target of default service method.
        /// </summary>
        public IMessage DefaultTargetId { get; }
        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        public PluginSettingsCommands(IRpcCommandsStub dispatch) : this(dispatch, true) { }
        public PluginSettingsCommands(IRpcCommandsStub dispatch, bool dispose)
        {
            if (dispatch == null) throw new ArgumentNullException(nameof(dispatch));
            this.dispatch = dispatch;
            this.dispose = dispose && dispatch != null;
        }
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
        /// <summary>
        /// Method to get gRPC call.
        /// </summary>
        /// <param name="setpdfviewerenabledrequest">The RPC method input parameters.</param>
        /// <returns>The instance of RPC method result.</returns>
        public virtual Task<Empty> SetPdfViewerEnabled(SetPdfViewerEnabledRequest setpdfviewerenabledrequest)
        {
            return dispatch.CallMethod<Empty>(ServiceName, "SetPdfViewerEnabled", setpdfviewerenabledrequest);
        }
        /// <summary>
        /// Method to get gRPC call.
        /// </summary>
        /// <param name="profileid">The RPC method input parameters.</param>
        /// <returns>The instance of RPC method result.</returns>
        public virtual Task<BoolValue> IsPdfViewerEnabled(ProfileId profileid)
        {
            return dispatch.CallMethod<BoolValue>(ServiceName, "IsPdfViewerEnabled", profileid);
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
