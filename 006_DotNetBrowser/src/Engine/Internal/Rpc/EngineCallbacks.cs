/*
 * Stubs the callback side of the Engine RPC service. The class implements the Engine callbacks
 * interface and both stub interfaces but declares no callback methods of its own. Its only state
 * is a settable Implementation that holds the callee.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>RPC service, representing client callbacks for the Engine.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class EngineCallbacks : global::DotNetBrowser.Engine.Internal.Rpc.IEngineCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Engine.Internal.Rpc.IEngineCommands, global::DotNetBrowser.Engine.Internal.Rpc.IEngineCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Engine.Internal.Rpc.IEngineCallbacks> {
    /// <summary>The service implementation (callee).</summary>
    public global::DotNetBrowser.Engine.Internal.Rpc.IEngineCallbacks Implementation { get; set; }
    /// <summary>
    /// The body is empty, so binding to a commands object stores nothing and leaves Implementation
    /// as it was last assigned. It can be called any number of times with no effect.
    /// </summary>
    public void Bind(global::DotNetBrowser.Engine.Internal.Rpc.IEngineCommands commands) {}
  }

}

#endregion Designer generated code
