/*
 * Sends JavaScript promise operations over an RPC connection. IJsPromiseCommands names six calls,
 * and JsPromiseCommands turns each one into a dispatch.CallMethod request tagged with the service
 * name "rpc.JsPromise" and a fixed method name, returning the reply as a Task. The three handler
 * calls answer with a ReturnValue, while Resolve, Reject and Close answer with Empty. Every call,
 * and every event or callback stub, goes through the single dispatch object chosen at
 * construction. Dispose releases that object only when this instance was built to own it.
 */
#pragma warning disable CC0021
#pragma warning disable CC0129
#pragma warning disable CC0014
#pragma warning disable CC0022

#pragma warning disable 1591, 612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

using pbwt = global::Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Js.Internal.Rpc {
  // Service commands.
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IJsPromiseCommands : IRpcCommandsStub {
    Task<ReturnValue> Then(ThenHandler thenhandler);
    Task<ReturnValue> CatchError(CatchHandler catchhandler);
    /// <summary>
    /// CatchError and ExecuteFinally take a message holding a promise id and a handler id, and
    /// complete with the ReturnValue the other side sends back.
    /// </summary>
    Task<ReturnValue> ExecuteFinally(FinallyHandler finallyhandler);
    Task<pbwt::Empty> Resolve(PromiseCompletionRequest promisecompletionrequest);
    Task<pbwt::Empty> Reject(PromiseCompletionRequest promisecompletionrequest);
    Task<pbwt::Empty> Close(global::DotNetBrowser.Internal.Rpc.OwnedJsPromiseId ownedjspromiseid);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class JsPromiseCommands : IJsPromiseCommands, IRpcService, IRpcCommandsStub, IDisposable {
    /// <summary>
    /// Sent with every call made by this class and reported as IRpcService.Name, so changing this
    /// text changes which service each call addresses.
    /// </summary>
    public const string ServiceName = "rpc.JsPromise";

    string IRpcService.Name { get { return ServiceName; } }

    /// <summary>
    /// Only the connection-based constructors set this; instances built from an existing stub leave
    /// it null.
    /// </summary>
    public pb::IMessage DefaultTargetId { get; }

    public JsPromiseCommands(IRpcCommandsStub dispatch) : this(dispatch, true) {
    }

    /// <summary>
    /// A null dispatch is rejected here, so no later member has to check it; the dispose flag
    /// decides whether Dispose passes on to dispatch.
    /// </summary>
    public JsPromiseCommands(IRpcCommandsStub dispatch, bool dispose) {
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
    public JsPromiseCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public JsPromiseCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Forwards with whatever service name the caller passes rather than ServiceName, so other
    /// services can be reached through the same dispatch.
    /// </summary>
    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, pb::IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, pb::IMessage defaultSubscriptionId)
        where TMessage : class, pb::IMessage<TMessage>, pb::IMessage, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, pb::MessageParser callbackMessageParser)
        where TId : class, pb::IMessage
        where TReq : class, pb::IMessage, new()
        where TResp : class, pb::IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// The method string is sent as the remote method name together with ServiceName, and the reply
    /// is parsed as a ReturnValue.
    /// </summary>
    public virtual Task<ReturnValue> Then(ThenHandler thenhandler) {
      return dispatch.CallMethod<ReturnValue>(ServiceName, "Then", thenhandler);
    }

    public virtual Task<ReturnValue> CatchError(CatchHandler catchhandler) {
      return dispatch.CallMethod<ReturnValue>(ServiceName, "CatchError", catchhandler);
    }

    public virtual Task<ReturnValue> ExecuteFinally(FinallyHandler finallyhandler) {
      return dispatch.CallMethod<ReturnValue>(ServiceName, "ExecuteFinally", finallyhandler);
    }

    public virtual Task<pbwt::Empty> Resolve(PromiseCompletionRequest promisecompletionrequest) {
      return dispatch.CallMethod<pbwt::Empty>(ServiceName, "Resolve", promisecompletionrequest);
    }

    public virtual Task<pbwt::Empty> Reject(PromiseCompletionRequest promisecompletionrequest) {
      return dispatch.CallMethod<pbwt::Empty>(ServiceName, "Reject", promisecompletionrequest);
    }

    /// <summary>
    /// Takes an OwnedJsPromiseId and, like Resolve and Reject, completes with an Empty reply.
    /// </summary>
    public virtual Task<pbwt::Empty> Close(global::DotNetBrowser.Internal.Rpc.OwnedJsPromiseId ownedjspromiseid) {
      return dispatch.CallMethod<pbwt::Empty>(ServiceName, "Close", ownedjspromiseid);
    }

    /// <summary>
    /// The one-argument stub constructor sets dispose to true, so the stub passed in is disposed
    /// here; pass false to the two-argument constructor to keep it alive.
    /// </summary>
    public void Dispose() {
      if (dispose) {
        dispatch.Dispose();
      }
    }

    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;
  }
}
#endregion
