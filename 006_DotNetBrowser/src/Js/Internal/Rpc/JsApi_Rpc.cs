/*
 * Declares RPC contracts for JavaScript values held by the peer. Array buffers, arrays, functions,
 * maps and generic objects are named by a JsObjectId or by a request that carries one. Every
 * method of these five command interfaces returns a Task of a protobuf message. Dialogs run the
 * other way: IJsDialogsCommands exposes callback slots keyed by BrowserId, and IJsDialogsCallbacks
 * has the matching methods that turn each dialog request into a response.
 */
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Js.Internal.Rpc
{
    /// <summary>
    /// Reads an ArrayBuffer by its JsObjectId through two commands, one for the length and one for
    /// the bytes as a single BytesValue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IJsArrayBufferCommands : IRpcService
    {
        /// <summary>
        /// This length is a signed Int64Value, while IJsArrayCommands.GetLength replies with an
        /// unsigned UInt64Value.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int64Value> GetLength(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BytesValue> GetBytes(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    }

    /// <summary>
    /// Array access by JsObjectId. No command in this interface takes an index, so items are read
    /// through GetItems as one JsValues message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IJsArrayCommands : IRpcService
    {
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt64Value> GetLength(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValues> GetItems(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    }

    /// <summary>
    /// Holds four callback slots keyed by BrowserId, one per dialog kind, each pairing a nested
    /// Request type with a nested Response type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IJsDialogsCommands : IRpcService
    {
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Response> OnShowAlert { get; }
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Response> OnShowConfirm { get; }
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Response> OnShowPrompt { get; }
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Response> OnBeforeUnload { get; }
    }

    /// <summary>
    /// Each method returns its Response directly, so an implementation settles the dialog before it
    /// returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IJsDialogsCallbacks
    {
        global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Response OnShowAlert(global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Request request);
        global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Response OnShowConfirm(global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Request request);
        global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Response OnShowPrompt(global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Request request);
        global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Response OnBeforeUnload(global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Request request);
    }

    /// <summary>
    /// Invoke takes an InvokeJsFunctionRequest and replies with ReturnValue, the same reply type as
    /// IJsObjectCommands.CallMethod.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IJsFunctionCommands : IRpcService
    {
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.ReturnValue> Invoke(global::DotNetBrowser.Js.Internal.Rpc.InvokeJsFunctionRequest request);
    }

    /// <summary>
    /// Map operations: Set and Clear reply with Empty, Has and Delete with BoolValue, Size with
    /// UInt64Value, and GetEntries with a single MapEntries message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IJsMapCommands : IRpcService
    {
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Set(global::DotNetBrowser.Js.Internal.Rpc.JsMapSetRequest request);
        /// <summary>
        /// Get, Has and Delete share the JsMapRequest type, while Set takes its own
        /// JsMapSetRequest.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValue> Get(global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Has(global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Delete(global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest request);
        /// <summary>
        /// Size and Clear act on the whole map, so they take only the JsObjectId.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt64Value> Size(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.MapEntries> GetEntries(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    }

    /// <summary>
    /// Generic object access: three name listings, four property operations keyed by JsPropertyKey
    /// or JsProperty, a method call, and Close.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IJsObjectCommands : IRpcService
    {
        /// <summary>
        /// All three listings reply with PropertyNameList, so symbols come back in the same message
        /// type as names.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList> GetPropertyNames(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList> GetOwnPropertyNames(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList> GetOwnPropertySymbols(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> HasProperty(global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValue> GetProperty(global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey request);
        /// <summary>
        /// RemoveProperty and SetProperty reply with a BoolValue rather than Empty, so the caller
        /// receives a boolean result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> RemoveProperty(global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> SetProperty(global::DotNetBrowser.Js.Internal.Rpc.JsProperty request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.ReturnValue> CallMethod(global::DotNetBrowser.Js.Internal.Rpc.CallMethodRequest request);
        /// <summary>
        /// Close needs only the JsObjectId and replies with Empty.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Close(global::DotNetBrowser.Internal.Rpc.JsObjectId request);
    }
}
