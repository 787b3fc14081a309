/*
 * Pairs the URL request job callbacks interface with its RPC stub interface, and holds an
 * Implementation reference that callers set and read.
 */
#pragma warning disable 1591

namespace DotNetBrowser.Net.Internal.Rpc {
  using DotNetBrowser.Internals.Ipc;

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class UrlRequestJobCallbacks : IUrlRequestJobCallbacks
      , IRpcCallbacksStub<IUrlRequestJobCommands, IUrlRequestJobCallbacks> {
    public IUrlRequestJobCallbacks Implementation { get; set; }


    /// <summary>
    /// Stores nothing from the given commands object.
    /// </summary>
    public void Bind(IUrlRequestJobCommands commands) {

    }
  }
}
