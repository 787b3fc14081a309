/*
 * Commands for a JavaScript array addressed by JsObjectId. The length arrives as an unsigned
 * 64-bit value, unlike the signed ArrayBuffer length, and GetItems returns the items as one
 * JsValues message.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsArrayCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt64Value> GetLength(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValues> GetItems(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
  }
}
#endregion
