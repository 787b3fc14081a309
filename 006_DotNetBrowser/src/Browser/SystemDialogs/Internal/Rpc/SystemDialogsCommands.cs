/*
 * Client-side proxy for the rpc.SystemDialogs service. Each Show method sends its options message
 * through the wrapped IRpcCommandsStub, naming the service and a method string, and returns the
 * task for the typed reply. The stub interface members forward to the same object unchanged. The
 * callbacks class only holds an implementation reference that a caller sets.
 */
using ProtoBuf;
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Internal.Rpc;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class SystemDialogsCommands : ISystemDialogsCommands, IRpcService, IRpcCommandsStub, IDisposable {
public const string ServiceName = "rpc.SystemDialogs";
string IRpcService.Name { get { return ServiceName; } }
/// <summary>
/// Never assigned in this class, so it stays null.
/// </summary>
public IRpcMessage DefaultTargetId { get; }
/// <summary>
/// Whether Dispose also disposes the wrapped stub. The one-argument constructor passes true, so by
/// default this proxy owns the stub.
/// </summary>
private readonly bool dispose;
private readonly IRpcCommandsStub dispatch;
public SystemDialogsCommands(IRpcCommandsStub dispatch) : this(dispatch, true) { }
public SystemDialogsCommands(IRpcCommandsStub dispatch, bool dispose) {
// A null stub is rejected here, so every later forward can call dispatch directly.
if (dispatch == null) throw new ArgumentNullException(nameof(dispatch));
this.dispatch = dispatch; this.dispose = dispose && dispatch != null;
}
Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request){
return dispatch.CallMethod<TMessage>(serviceName, method, request);
}
public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IRpcMessage defaultSubscriptionId) where TMessage : class, IRpcMessage {
return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
}
public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Type callbackMessageType) where TId : class, IRpcMessage where TReq : class, IRpcMessage, new() where TResp : class, IRpcMessage, new() {
return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);
}
public virtual Task<MessageDialogResult> ShowMessageDialog(MessageDialogOptions messagedialogoptions) {
// The remote method is chosen by this literal string, so renaming the C# method does not change
// what is called on the service.
return dispatch.CallMethod<MessageDialogResult>(ServiceName, "ShowMessageDialog", messagedialogoptions);
}
public virtual Task<OpenDialogResult> ShowOpenDialog(OpenDialogOptions opendialogoptions) {
return dispatch.CallMethod<OpenDialogResult>(ServiceName, "ShowOpenDialog", opendialogoptions);
}
public virtual Task<SaveDialogResult> ShowSaveDialog(SaveDialogOptions savedialogoptions) {
return dispatch.CallMethod<SaveDialogResult>(ServiceName, "ShowSaveDialog", savedialogoptions);
}
/// <summary>
/// Disposes the stub only when this instance owns it. Calling Dispose twice forwards both calls.
/// </summary>
public void Dispose() { if (dispose) dispatch.Dispose(); }
}
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class SystemDialogsCallbacks : ISystemDialogsCallbacks, IRpcCallbacksStub<ISystemDialogsCommands, ISystemDialogsCallbacks>, IRpcCallbacks<ISystemDialogsCallbacks> {
/// <summary>
/// Set by the caller; nothing in this class reads or assigns it.
/// </summary>
public ISystemDialogsCallbacks Implementation { get; set; }
public void Bind(ISystemDialogsCommands commands) {
}
}
}
