/*
 * Single-command service that invokes a JavaScript function; the request carries the call and the
 * result comes back as a ReturnValue.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsFunctionCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.ReturnValue> Invoke(global::DotNetBrowser.Js.Internal.Rpc.InvokeJsFunctionRequest request);
  }
}
#endregion
