/*
 * Stub for the form element RPC callbacks that declares no callbacks of its own, so it only holds
 * an Implementation reference and offers a Bind step that connects nothing.
 */
#pragma warning disable 0414, 1591, 1573, 8981
#region Designer generated code


namespace DotNetBrowser.Dom.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class FormElementCallbacks : global::DotNetBrowser.Dom.Internal.Rpc.IFormElementCallbacks,
      global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Dom.Internal.Rpc.IFormElementCommands, global::DotNetBrowser.Dom.Internal.Rpc.IFormElementCallbacks>,
      global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Dom.Internal.Rpc.IFormElementCallbacks> {
    
    /// <summary>
    /// Not read anywhere in this class; any value is kept as given, including null.
    /// </summary>
    public global::DotNetBrowser.Dom.Internal.Rpc.IFormElementCallbacks Implementation { get; set; }

    /// <summary>
    /// The body is empty, so the commands object is neither stored nor called, and repeated calls
    /// have no effect.
    /// </summary>
    public void Bind(global::DotNetBrowser.Dom.Internal.Rpc.IFormElementCommands commands) {
      {
      }
    }
  }
}
#endregion
