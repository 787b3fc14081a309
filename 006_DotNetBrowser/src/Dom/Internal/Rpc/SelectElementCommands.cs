/*
 * SelectElementCommands is a client-side stub for the remote service "rpc.dom.SelectElement". Each
 * of its three calls forwards the service name, a method name string and the request message to a
 * wrapped IRpcCommandsStub, and returns that stub's task typed to the reply message. Event and
 * callback stub creation pass straight through to the same dispatcher. Dispose releases the
 * dispatcher only when this stub owns it. SelectElementCallbacks exposes a settable Implementation
 * and an empty Bind.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class SelectElementCommands : global::DotNetBrowser.Internals.Ipc.IRpcService, ISelectElementCommands, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable
  {
    /// <summary>
    /// Sent with every call to route the request on the remote side, and reported as this service's
    /// name through IRpcService.
    /// </summary>
    public const string ServiceName = "rpc.dom.SelectElement";
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name { get { return ServiceName; } }

    /// <summary>
    /// Ownership flag: when true, Dispose also disposes the wrapped dispatcher.
    /// </summary>
    private readonly bool dispose;
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    public pb::IMessage DefaultTargetId { get; }

    /// <summary>
    /// This overload takes ownership, so disposing the commands disposes the dispatcher.
    /// </summary>
    public SelectElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch) : this(dispatch, true) {
    }
    public SelectElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      // A null dispatcher is rejected at once, so every later forwarding call can use it without a
      // check.
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }

      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Replies with a NodeInfoList. The "GetOptions" string must match the method name the remote
    /// service registers.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList> GetOptions(global::DotNetBrowser.Dom.Internal.Rpc.GetOptionsRequest getoptionsrequest) {
      return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList>(ServiceName, "GetOptions", getoptionsrequest);
    }
    /// <summary>
    /// The reply wraps a single bool in the well-known BoolValue message.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsMultiple(global::DotNetBrowser.Dom.Internal.Rpc.IsMultipleRequest ismultiplerequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsMultiple", ismultiplerequest);
    }
    /// <summary>
    /// The reply carries no data; the completed task only signals that the call finished.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetMultiple(global::DotNetBrowser.Dom.Internal.Rpc.SetMultipleRequest setmultiplerequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetMultiple", setmultiplerequest);
    }
    /// <summary>
    /// Explicit pass-through, so this stub can itself serve as the dispatcher for another commands
    /// object.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, pb::IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class, pb::IMessage<TMessage>, global::Google.Protobuf.IMessage, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, pb::MessageParser callbackMessageParser) where TId : class, pb::IMessage where TReq : class, pb::IMessage, new() where TResp : class, pb::IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }
    /// <summary>
    /// Without ownership this does nothing, and the dispatcher stays usable by whoever owns it.
    /// </summary>
    public void Dispose()
    {
      if (dispose)
      {
        dispatch.Dispose();
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class SelectElementCallbacks : global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<ISelectElementCommands, ISelectElementCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<ISelectElementCallbacks>, ISelectElementCallbacks
  {
    /// <summary>
    /// Holds whatever callback object a caller assigns; it is null until set.
    /// </summary>
    public ISelectElementCallbacks Implementation { get; set; }

    /// <summary>
    /// Receives the commands stub but keeps nothing from it.
    /// </summary>
    public void Bind(ISelectElementCommands commands) {
    }
  }

}

#endregion Designer generated code
