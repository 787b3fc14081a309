/*
 * Lists the per-browser zoom calls as awaitable request-response methods, each completing with the
 * reply message sent back. ZoomCommands implements them by sending the method name and request
 * through its dispatch stub under the service name rpc.Zoom. Calls that change state reply with
 * Empty, so their task only signals completion or failure. The getters reply with a value message
 * for the level, mode or enabled flag. There are no events or callbacks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Zoom.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IZoomCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// In, Out and Reset carry nothing but the browser id.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> In(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Out(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Reset(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    /// <summary>
    /// The setters take their own request message instead of a bare browser id.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetLevel(global::DotNetBrowser.Zoom.Internal.Rpc.BrowserZoomLevel request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Zoom.Internal.Rpc.ZoomLevelValue> GetLevel(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetMode(global::DotNetBrowser.Zoom.Internal.Rpc.BrowserZoomMode request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Zoom.Internal.Rpc.ZoomModeValue> GetMode(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetEnabled(global::DotNetBrowser.Zoom.Internal.Rpc.SetZoomEnabledRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> GetEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
  }

}

#endregion Designer generated code
