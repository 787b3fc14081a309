/*
 * Defines the callback side of the page-context RPC pair, implementing the callback interface
 * along with the stub and callbacks contracts from the IPC layer. It holds a settable
 * Implementation object, while Bind receives the matching commands object without using it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Frame.Internal.Rpc {
  #region Callbacks
  /// <summary>
  ///  Callbacks for PageContext.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class PageContextCallbacks : IPageContextCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IPageContextCommands, IPageContextCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IPageContextCallbacks> {

    /// <summary>
    ///  The callbacks implementation object.
    /// </summary>
    public IPageContextCallbacks Implementation { get; set; }

    /// <summary>
    /// The body is empty, so binding keeps no reference to the commands and leaves Implementation
    /// unchanged. It must be set on its own.
    /// </summary>
    public void Bind(DotNetBrowser.Frame.Internal.Rpc.IPageContextCommands commands) {
    }

  }
  #endregion

}

#endregion Designer generated code
