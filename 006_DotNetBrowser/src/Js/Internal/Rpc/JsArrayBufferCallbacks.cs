/*
 * Provides the callbacks-side stub for the JavaScript ArrayBuffer RPC, implementing the IPC stub
 * and callback interfaces for the IJsArrayBufferCommands and IJsArrayBufferCallbacks pair. It
 * declares no callback methods of its own.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {
  /// <summary>
  /// Server side client stub implementation for rpc "JsArrayBufferCallbacks".
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal class JsArrayBufferCallbacks : IJsArrayBufferCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IJsArrayBufferCommands, IJsArrayBufferCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IJsArrayBufferCallbacks> {
    /// <summary>
    /// Plain auto-property with no checks, so any handler, including null, can be stored and
    /// replaced.
    /// </summary>
    public IJsArrayBufferCallbacks Implementation { get; set; }


    /// <summary>
    /// The body is empty, so any commands object, including null, is accepted and no reference to
    /// it is kept.
    /// </summary>
    public void Bind(IJsArrayBufferCommands commands) { }
  }

}

#endregion Designer generated code
