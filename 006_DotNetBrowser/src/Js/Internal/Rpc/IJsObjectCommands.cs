/*
 * Commands on a JavaScript object: listing, reading and changing properties, calling methods, and
 * Close. Calls that name a property take a JsPropertyKey, SetProperty takes a JsProperty, and
 * whole-object calls take the JsObjectId.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsObjectCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// GetPropertyNames, GetOwnPropertyNames and GetOwnPropertySymbols all return the same
    /// PropertyNameList type.
    /// </summary>
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList> GetPropertyNames(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList> GetOwnPropertyNames(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList> GetOwnPropertySymbols(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> HasProperty(global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey request);
    /// <summary>
    /// GetProperty takes the same key type as HasProperty and returns the value as a JsValue.
    /// </summary>
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValue> GetProperty(global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey request);
    /// <summary>
    /// RemoveProperty and SetProperty each report a BoolValue result.
    /// </summary>
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> RemoveProperty(global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> SetProperty(global::DotNetBrowser.Js.Internal.Rpc.JsProperty request);
    /// <summary>
    /// CallMethod returns a ReturnValue, the same reply type as a function Invoke.
    /// </summary>
    System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.ReturnValue> CallMethod(global::DotNetBrowser.Js.Internal.Rpc.CallMethodRequest request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Close(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
  }
}
#endregion
