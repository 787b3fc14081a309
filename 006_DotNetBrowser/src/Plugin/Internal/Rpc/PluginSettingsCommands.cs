#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using RpcCallbacks = DotNetBrowser.Internals.Ipc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Plugin.Internal.Rpc {
  [DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  class PluginSettingsCommands : IPluginSettingsCommands, IRpcService, IRpcCommandsStub, IDisposable {
    
    public const string ServiceName = "rpc.PluginSettings";
    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;
    
    string IRpcService.Name {
      get { return ServiceName; }
    }
    public IMessage DefaultTargetId { get; }
    
    public PluginSettingsCommands(IRpcCommandsStub dispatch) :
        this(dispatch, true) {
    }
    public PluginSettingsCommands(IRpcCommandsStub dispatch, bool dispose) {
      if (dispatch == null) {
        throw new ArgumentNullException("dispatch");
      }
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public PluginSettingsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public PluginSettingsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;
    
    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }
    
    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId)
        where TMessage : class, IMessage, IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }
    
    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser)
        where TId : class, IMessage
        where TReq : class, IMessage, new()
        where TResp : class, IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }
    
    public virtual Task<Empty> SetPdfViewerEnabled(SetPdfViewerEnabledRequest setpdfviewerenabledrequest) {
      return dispatch.CallMethod<Empty>(ServiceName, "SetPdfViewerEnabled", setpdfviewerenabledrequest);
    }
    
    public virtual Task<BoolValue> IsPdfViewerEnabled(DotNetBrowser.Internal.Rpc.ProfileId profileid) {
      return dispatch.CallMethod<BoolValue>(ServiceName, "IsPdfViewerEnabled", profileid);
    }
    
    public void Dispose() {
      if (dispose) {
        dispatch.Dispose();
      }
    }
    
  }

}

#endregion
#pragma warning restore 1591, 0612, 3021
