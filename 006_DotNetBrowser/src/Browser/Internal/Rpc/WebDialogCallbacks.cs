/*
 * Forwards a web dialog's two notifications and two request/response callbacks to an
 * Implementation that can be set or replaced at any time. Bind installs the four handler methods
 * on the commands object's event and callback stubs. After that, each incoming message reaches
 * Implementation if one is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class WebDialogCallbacks : global::DotNetBrowser.Browser.Internal.Rpc.IWebDialogCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Browser.Internal.Rpc.IWebDialogCommands, global::DotNetBrowser.Browser.Internal.Rpc.IWebDialogCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Browser.Internal.Rpc.IWebDialogCallbacks> {
    public global::DotNetBrowser.Browser.Internal.Rpc.IWebDialogCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Browser.Internal.Rpc.IWebDialogCommands commands) {
      // Events and callbacks take handlers the same way, through a Handler property on the stub
      // returned by each commands member.
      commands.WhenDialogClosed.Handler = WhenDialogClosed;
      commands.WhenDialogBoundsUpdated.Handler = WhenDialogBoundsUpdated;
      commands.OnUpdateDialogSurface.Handler = OnUpdateDialogSurface;
      commands.OnUpdateDialogLayer.Handler = OnUpdateDialogLayer;
    }

    public void WhenDialogClosed(global::DotNetBrowser.Browser.Internal.Rpc.DialogClosed request) {
      // Notifications return nothing, so with no Implementation the message is simply dropped.
      Implementation?.WhenDialogClosed(request);
    }

    public void WhenDialogBoundsUpdated(global::DotNetBrowser.Browser.Internal.Rpc.DialogBoundsUpdated request) {
      Implementation?.WhenDialogBoundsUpdated(request);
    }

    public global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Response OnUpdateDialogSurface(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Request request) {
      // Returns null both when Implementation is absent and when it answers null.
      return Implementation?.OnUpdateDialogSurface(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Response OnUpdateDialogLayer(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Request request) {
      return Implementation?.OnUpdateDialogLayer(request) ?? null;
    }
  }

}

#endregion Designer generated code
