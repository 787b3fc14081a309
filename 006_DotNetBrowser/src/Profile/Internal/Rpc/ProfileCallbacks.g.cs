#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Profile.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ProfileCallbacks : global::DotNetBrowser.Profile.Internal.Rpc.IProfileCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Profile.Internal.Rpc.IProfileCommands, global::DotNetBrowser.Profile.Internal.Rpc.IProfileCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Profile.Internal.Rpc.IProfileCallbacks> {
    public global::DotNetBrowser.Profile.Internal.Rpc.IProfileCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Profile.Internal.Rpc.IProfileCommands commands) {
      commands.WhenNetworkChanged.Handler = WhenNetworkChanged;
      commands.OnCanAccessFile.Handler = OnCanAccessFile;
      commands.OnAuthenticate.Handler = OnAuthenticate;
    }

    public void WhenNetworkChanged(global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged request) {
      Implementation?.WhenNetworkChanged(request);
    }

    public global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response OnCanAccessFile(global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request request) {
      return Implementation?.OnCanAccessFile(request) ?? null;
    }

    public global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response OnAuthenticate(global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request request) {
      return Implementation?.OnAuthenticate(request) ?? null;
    }
  }

}

#endregion Designer generated code
