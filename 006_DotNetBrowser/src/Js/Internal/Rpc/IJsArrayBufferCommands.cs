/*
 * Commands for a JavaScript ArrayBuffer addressed by JsObjectId. Its length comes back as a signed
 * 64-bit value and its contents as one bytes value.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsArrayBufferCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int64Value> GetLength(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BytesValue> GetBytes(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
  }
}
#endregion
