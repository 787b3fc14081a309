/*
 * Relays frame create and delete callbacks from an IFramesCommands object to a swappable
 * Implementation. Bind installs both handlers, and each call reads Implementation afresh, so it
 * may be set or changed after binding.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Frame.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class FramesCallbacks : global::DotNetBrowser.Frame.Internal.Rpc.IFramesCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Frame.Internal.Rpc.IFramesCommands, global::DotNetBrowser.Frame.Internal.Rpc.IFramesCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Frame.Internal.Rpc.IFramesCallbacks> {
    public global::DotNetBrowser.Frame.Internal.Rpc.IFramesCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Frame.Internal.Rpc.IFramesCommands commands) {
      // The handlers point at this wrapper rather than at Implementation, which is why
      // Implementation can change later.
      commands.OnCreateFrame.Handler = OnCreateFrame;
      commands.OnDeleteFrame.Handler = OnDeleteFrame;
    }

    public global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Response OnCreateFrame(global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Request request) {
      // With no Implementation set, the request gets a null response instead of an exception.
      return Implementation?.OnCreateFrame(request) ?? null;
    }

    public global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Response OnDeleteFrame(global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Request request) {
      // Same fallback: an unset Implementation yields null.
      return Implementation?.OnDeleteFrame(request) ?? null;
    }
  }

}

#endregion Designer generated code
