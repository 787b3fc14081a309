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
  class PluginManagerCommands : IPluginManagerCommands, IRpcService, IRpcCommandsStub, IDisposable {
    
    public const string ServiceName = "rpc.PluginManager";
    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;
    protected RpcCallback<EngineId, AllowPlugin.Types.Request, AllowPlugin.Types.Response> _onAllowPlugin;
    
    string IRpcService.Name {
      get { return ServiceName; }
    }
    public IMessage DefaultTargetId { get; }
    
    public PluginManagerCommands(IRpcCommandsStub dispatch) :
        this(dispatch, true) {
    }
    public PluginManagerCommands(IRpcCommandsStub dispatch, bool dispose) {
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
    public PluginManagerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public PluginManagerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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
    
    public virtual Task<PluginList> GetPlugins(Empty empty) {
      return dispatch.CallMethod<PluginList>(ServiceName, "GetPlugins", empty);
    }
    
    public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.EngineId, AllowPlugin.Types.Request, AllowPlugin.Types.Response> OnAllowPlugin {
      get {
        if (_onAllowPlugin == null) {
          _onAllowPlugin = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.EngineId, AllowPlugin.Types.Request, AllowPlugin.Types.Response>(ServiceName, "OnAllowPlugin", AllowPlugin.Parser);
          if (DefaultTargetId is DotNetBrowser.Internal.Rpc.EngineId) {
            _onAllowPlugin.TargetId = DefaultTargetId as DotNetBrowser.Internal.Rpc.EngineId;
          }
        }
        return _onAllowPlugin;
      }
    }
    
    public void Dispose() {
      if (dispose) {
        _onAllowPlugin?.Dispose();
        _onAllowPlugin = null;
        dispatch.Dispose();
      }
    }
    
  }

  [DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  class PluginManagerCallbacks : IPluginManagerCallbacks, IRpcCallbacksStub<IPluginManagerCommands, IPluginManagerCallbacks>, IRpcCallbacks<IPluginManagerCallbacks> {
    
    public IPluginManagerCallbacks Implementation { get; set; }
    
    public void Bind(IPluginManagerCommands commands) {
      commands.OnAllowPlugin.Handler = OnAllowPlugin;
    }
    
    public DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Response OnAllowPlugin(DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Request request) {
      return Implementation?.OnAllowPlugin(request) ?? default(DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Response);
    }

  }
}

#endregion
#pragma warning restore 1591, 0612, 3021
