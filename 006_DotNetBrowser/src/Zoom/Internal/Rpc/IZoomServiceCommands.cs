/*
 * Covers the default zoom level and the stream of level change events. The default is read by
 * profile id. The event property gives one subscription handle, which ZoomServiceCommands creates
 * on first access and reuses until it is disposed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Zoom.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IZoomServiceCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDefaultZoomLevel(global::DotNetBrowser.Zoom.Internal.Rpc.SetDefaultZoomLevelRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Zoom.Internal.Rpc.ZoomLevelValue> GetDefaultZoomLevel(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Zoom.Internal.Rpc.ZoomLevelChanged> WhenZoomLevelChanged { get; }
  }

}

#endregion Designer generated code
