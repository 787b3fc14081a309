/*
 * Full-screen service contract. The commands side asks a browser, named by BrowserId, to leave
 * full screen, and exposes the entered and exited notifications as RPC events. The callbacks side
 * receives those two notifications as one method each.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.FullScreen.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IFullScreenCallbacks {
    void WhenFullScreenEntered(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered request);
    void WhenFullScreenExited(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited request);
  }
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IFullScreenCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Exit returns an Empty task, so awaiting it only signals completion.
    /// </summary>
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Exit(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered> WhenFullScreenEntered { get; }
    DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited> WhenFullScreenExited { get; }
  }
}
#endregion
