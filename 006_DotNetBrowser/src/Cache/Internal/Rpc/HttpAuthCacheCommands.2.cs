/*
 * Gives typed access to the remote auth-cache service by turning each call into a named request on
 * a wrapped IRpcCommandsStub. Clear sends a ProfileId with the method name "Clear" and resolves to
 * an Empty reply. The stub members pass their arguments straight to the same dispatcher, so this
 * object can also be used wherever a dispatcher is expected. The constructor fixes whether Dispose
 * also disposes that dispatcher.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using scr = global::System.Reflection;
using System.Threading.Tasks;
using Google.Protobuf;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
namespace DotNetBrowser.Cache.Internal.Rpc {
  /// <summary>Holder for service</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class HttpAuthCacheCommands : IHttpAuthCacheCommands, IRpcService, IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// Every request from Clear carries this name, and IRpcService.Name reports the same value.
    /// </summary>
    public const string ServiceName = "rpc.HttpAuthCache";

    string IRpcService.Name => ServiceName;

    /// <summary>
    /// Set once in the constructor; when true, the dispatcher is treated as owned by this object
    /// and is disposed along with it.
    /// </summary>
    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;


    public IMessage DefaultTargetId {
      get;
    }




	/// <summary>
	/// Passes true, so disposing this object also disposes the dispatcher.
	/// </summary>
	public HttpAuthCacheCommands(IRpcCommandsStub dispatch): this(dispatch, true) {
	}

	public HttpAuthCacheCommands(IRpcCommandsStub dispatch, bool dispose) {
      // Rejecting null here lets every later forward use dispatch without its own check.
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
	}
    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }
    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId) where TMessage : class, IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }
    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser) where TId : class, IMessage where TReq : class, IMessage, new() where TResp : class, IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }
    /// <summary>
    /// Nothing is awaited here; the caller gets the dispatcher's task as it is.
    /// </summary>
    public virtual Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.ProfileId profileid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Clear", profileid);
    }
    /// <summary>
    /// When the dispatcher is shared with other services, build this object with dispose set to
    /// false so this call leaves it open.
    /// </summary>
    public void Dispose() {
      if(dispose) {
        dispatch.Dispose();
      }
    }


  }

}
#endregion Designer generated code
