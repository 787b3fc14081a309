using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Engine.Internal.Rpc {
  [DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser",
                 "4.4.0.8656")]
  internal class WidevineCallbacks : IWidevineCallbacks,
                                     IRpcCallbacksStub<IWidevineCommands,
                                       IWidevineCallbacks> {
    /// <summary>
    /// Gets or sets an implementation of the RPC callbacks.
    /// </summary>
    public IWidevineCallbacks Implementation { get; set; }

    /// <inheritdoc />
    public void Bind(IWidevineCommands commands) { }
  }
}
