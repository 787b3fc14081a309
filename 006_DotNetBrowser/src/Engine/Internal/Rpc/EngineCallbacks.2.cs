using Google.Protobuf;
using DotNetBrowser.Internals.Ipc;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>
  /// Callbacks stub for service rpc.Engine.
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class EngineCallbacks : IEngineCallbacks, IRpcCallbacksStub<IEngineCommands, IEngineCallbacks>, IRpcCallbacks<IEngineCallbacks> {

    /// <summary>
    /// Implementation of the <see cref="IEngineCallbacks"/> interface.
    /// </summary>
    public IEngineCallbacks Implementation {
      get; set;
    }

    /// <summary>
    /// Binds the <see cref="EngineCallbacks"/> to the client <see cref="IEngineCommands"/>.
    /// </summary>
    public void Bind(IEngineCommands commands) {
      // Service has no methods to bind.
    }
  }

}
