/*
 * Commands for a JavaScript Map. Entry-level calls take a JsMapRequest or JsMapSetRequest, while
 * whole-map calls such as Size, Clear and GetEntries take only the map's JsObjectId.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsMapCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Set(global::DotNetBrowser.Js.Internal.Rpc.JsMapSetRequest request);
    /// <summary>
    /// Get returns a JsValue, while Has and Delete report their outcome as a BoolValue.
    /// </summary>
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValue> Get(global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Has(global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Delete(global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest request);
    /// <summary>
    /// Size is unsigned 64-bit, and GetEntries returns the entries as one MapEntries message.
    /// </summary>
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt64Value> Size(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.MapEntries> GetEntries(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
  }
}
#endregion
