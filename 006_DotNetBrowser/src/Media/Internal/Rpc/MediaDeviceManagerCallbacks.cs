/*
 * Connects the device-selection callback of the media device manager service to whatever object is
 * set as Implementation. Bind points the handler of the commands' callback stub at this class's
 * method, which forwards each request and returns null while no implementation is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Media.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class MediaDeviceManagerCallbacks : global::DotNetBrowser.Media.Internal.Rpc.IMediaDeviceManagerCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Media.Internal.Rpc.IMediaDeviceManagerCommands, global::DotNetBrowser.Media.Internal.Rpc.IMediaDeviceManagerCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Media.Internal.Rpc.IMediaDeviceManagerCallbacks> {
    public global::DotNetBrowser.Media.Internal.Rpc.IMediaDeviceManagerCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Media.Internal.Rpc.IMediaDeviceManagerCommands commands) {
      commands.OnSelectMediaDevice.Handler = OnSelectMediaDevice;
    }

    public global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Response OnSelectMediaDevice(global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Request request) {
      // Implementation is read on every request, so it can be replaced or cleared after Bind
      // without binding again.
      return Implementation?.OnSelectMediaDevice(request) ?? null;
    }
  }

}

#endregion Designer generated code
