#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.ContextMenu.Internal.Rpc {
  #region Interfaces
  #pragma warning disable 1591
  /// <summary>
  /// Host-side handler for context menu requests. The engine gets the returned Response, so every
  /// request needs an answer.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IContextMenuServiceCallbacks {
    /// <summary>
    /// Triggered when a specific context menu has been requested by the browser.
    /// </summary>
    global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Response OnShowContextMenu(global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Request request);
  }

  /// <summary>
  /// Registration point for that callback. It is keyed by BrowserId, so each browser has its own
  /// handler.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IContextMenuServiceCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Triggered when a specific context menu has been requested by the browser.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Request, global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Response> OnShowContextMenu { get; }
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
