/*
 * Commands for a JavaScript Set. Add, Has and Delete take a JsSetRequest, while Size, Clear and
 * GetItems take only the set's JsObjectId.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsSetCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Add(global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest request);
    /// <summary>
    /// Has and Delete answer with a BoolValue; Add returns Empty.
    /// </summary>
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Has(global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Delete(global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest request);
    /// <summary>
    /// Size is an unsigned 64-bit count, and GetItems returns the items in one JsValues message,
    /// the same type the array commands use.
    /// </summary>
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt64Value> Size(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValues> GetItems(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
  }
}
#endregion
