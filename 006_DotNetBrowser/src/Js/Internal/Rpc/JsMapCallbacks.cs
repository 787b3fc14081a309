/*
 * Stub for a callbacks interface: it implements that interface and carries the actual callbacks
 * object in the settable Implementation property, and Bind is the hook that receives the matching
 * commands interface.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

/// <summary>
/// Stubs for callbbacks defined in rpc/js/js_map.proto
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
[global::System.Diagnostics.DebuggerNonUserCode()]
internal class JsMapCallbacks : IJsMapCallbacks, DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IJsMapCommands, IJsMapCallbacks>, DotNetBrowser.Internals.Ipc.IRpcCallbacks<IJsMapCallbacks> {

  /// <summary>
  /// The callbacks implementation
  /// </summary>
  public IJsMapCallbacks Implementation { get; set; }

  /// <summary>
  /// Bind has an empty body, so it keeps no reference to commands and leaves Implementation
  /// unchanged; calling it any number of times has no effect.
  /// </summary>
  public void Bind(IJsMapCommands commands) {
  }
}

}

#endregion
