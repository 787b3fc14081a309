/*
 * Commands on a JavaScript promise. Then, CatchError and ExecuteFinally attach handlers and return
 * a ReturnValue. Resolve and Reject complete the promise, and Close ends it.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsPromiseCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.ReturnValue> Then(global::DotNetBrowser.Js.Internal.Rpc.ThenHandler request);
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.ReturnValue> CatchError(global::DotNetBrowser.Js.Internal.Rpc.CatchHandler request);
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.ReturnValue> ExecuteFinally(global::DotNetBrowser.Js.Internal.Rpc.FinallyHandler request);
    /// <summary>
    /// Resolve and Reject share the PromiseCompletionRequest type, so the method chosen, not the
    /// request, decides the outcome.
    /// </summary>
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Resolve(global::DotNetBrowser.Js.Internal.Rpc.PromiseCompletionRequest request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Reject(global::DotNetBrowser.Js.Internal.Rpc.PromiseCompletionRequest request);
    /// <summary>
    /// Close takes an OwnedJsPromiseId, not the JsObjectId used by the array, map and set commands.
    /// </summary>
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Close(global::DotNetBrowser.Internal.Rpc.OwnedJsPromiseId request);
  }
}
#endregion
