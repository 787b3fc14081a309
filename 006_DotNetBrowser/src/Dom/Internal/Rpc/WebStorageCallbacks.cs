/*
 * Serves as the callback side of the web storage RPC service. It holds an Implementation that
 * callbacks would be forwarded to and defines no callback methods of its own.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Dom.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class WebStorageCallbacks : global::DotNetBrowser.Dom.Internal.Rpc.IWebStorageCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Dom.Internal.Rpc.IWebStorageCommands, global::DotNetBrowser.Dom.Internal.Rpc.IWebStorageCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Dom.Internal.Rpc.IWebStorageCallbacks> {
    public global::DotNetBrowser.Dom.Internal.Rpc.IWebStorageCallbacks Implementation { get; set; }

    /// <summary>
    /// Bind keeps no reference to the commands, so binding has no effect here.
    /// </summary>
    public void Bind(global::DotNetBrowser.Dom.Internal.Rpc.IWebStorageCommands commands) {
    }
  }

}

#endregion Designer generated code
