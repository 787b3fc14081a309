/*
 * Passes the engine's show-context-menu request to whatever object is set as Implementation and
 * returns its response. Bind installs OnShowContextMenu as the handler of the commands' callback
 * stub; requests reach this class only after Bind has run. Because Implementation is read on each
 * call, it can be set or replaced after Bind.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.ContextMenu.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ContextMenuServiceCallbacks : global::DotNetBrowser.ContextMenu.Internal.Rpc.IContextMenuServiceCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.ContextMenu.Internal.Rpc.IContextMenuServiceCommands, global::DotNetBrowser.ContextMenu.Internal.Rpc.IContextMenuServiceCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.ContextMenu.Internal.Rpc.IContextMenuServiceCallbacks> {
    public global::DotNetBrowser.ContextMenu.Internal.Rpc.IContextMenuServiceCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.ContextMenu.Internal.Rpc.IContextMenuServiceCommands commands) {
      commands.OnShowContextMenu.Handler = OnShowContextMenu;
    }

    public global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Response OnShowContextMenu(global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Request request) {
      // When no Implementation is set, the answer is null.
      return Implementation?.OnShowContextMenu(request) ?? null;
    }
  }

}

#endregion Designer generated code
