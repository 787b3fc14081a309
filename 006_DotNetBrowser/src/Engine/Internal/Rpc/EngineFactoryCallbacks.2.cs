using Google.Protobuf;
using DotNetBrowser.Internals.Ipc;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>
  /// Callbacks stub for service rpc.EngineFactory.
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class EngineFactoryCallbacks : IEngineFactoryCallbacks, IRpcCallbacksStub<IEngineFactoryCommands, IEngineFactoryCallbacks>, IRpcCallbacks<IEngineFactoryCallbacks> {

    /// <summary>
    /// Implementation of the <see cref="IEngineFactoryCallbacks"/> interface.
    /// </summary>
    public IEngineFactoryCallbacks Implementation {
      get; set;
    }

    /// <summary>
    /// Binds the <see cref="EngineFactoryCallbacks"/> to the client <see cref="IEngineFactoryCommands"/>.
    /// </summary>
    public void Bind(IEngineFactoryCommands commands) {
      // Service has no methods to bind.
    }
  }

}
