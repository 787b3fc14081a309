using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Os.Internal.Rpc
{
  [DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class OnScreenKeyboardCommands : IOnScreenKeyboardCommands, IRpcService, IRpcCommandsStub, IDisposable
  {
    public const string ServiceName = "rpc.os.OnScreenKeyboard";

    string IRpcService.Name
    {
      get { return ServiceName; }
    }

    public IMessage DefaultTargetId { get; }

    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;

    public OnScreenKeyboardCommands(IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    public OnScreenKeyboardCommands(IRpcCommandsStub dispatch, bool dispose)
    {
      if (dispatch == null) {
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
    public OnScreenKeyboardCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public OnScreenKeyboardCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request)
    {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId) where TMessage : class, IMessage, IMessage<TMessage>, new()
    {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser) where TId : class, IMessage where TReq : class, IMessage, new() where TResp : class, IMessage, new()
    {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    public virtual Task<Empty> NotifyOnScreenKeyboardShown(global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardShownRequest notifyonscreenkeyboardshownrequest)
    {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "NotifyOnScreenKeyboardShown", notifyonscreenkeyboardshownrequest);
    }

    public virtual Task<Empty> NotifyOnScreenKeyboardHidden(global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardHiddenRequest notifyonscreenkeyboardhiddenrequest)
    {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "NotifyOnScreenKeyboardHidden", notifyonscreenkeyboardhiddenrequest);
    }

    protected RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Response> _onShowOnScreenKeyboard;

    public virtual IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Response> OnShowOnScreenKeyboard
    {
      get
      {
        if (_onShowOnScreenKeyboard == null) {
          _onShowOnScreenKeyboard = this.CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Response>(ServiceName, "OnShowOnScreenKeyboard", global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onShowOnScreenKeyboard.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onShowOnScreenKeyboard;
      }
    }

    protected RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Response> _onHideOnScreenKeyboard;

    public virtual IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Response> OnHideOnScreenKeyboard
    {
      get
      {
        if (_onHideOnScreenKeyboard == null) {
          _onHideOnScreenKeyboard = this.CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Response>(ServiceName, "OnHideOnScreenKeyboard", global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onHideOnScreenKeyboard.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onHideOnScreenKeyboard;
      }
    }

    public void Dispose()
    {
      if (dispose) {
        _onShowOnScreenKeyboard?.Dispose();
        _onShowOnScreenKeyboard = null;
        _onHideOnScreenKeyboard?.Dispose();
        _onHideOnScreenKeyboard = null;
        dispatch.Dispose();
      }
    }
  }
}
