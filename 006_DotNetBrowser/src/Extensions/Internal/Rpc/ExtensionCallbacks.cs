/*
 * Routes the popup-open callback from the command side to a replaceable implementation: Bind
 * installs this object's method as the handler, and each incoming request goes to whatever
 * Implementation holds at call time.
 */
namespace DotNetBrowser.Extensions.Internal.Rpc {

  using DotNetBrowser.Internals.Ipc;
  using DotNetBrowser.Internals.Ipc.Streams;
  using global::System;

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class ExtensionCallbacks : IExtensionCallbacks, IRpcCallbacksStub<IExtensionCommands, IExtensionCallbacks>, IRpcCallbacks<IExtensionCallbacks> {
    /// <inheritdoc/>
    public IExtensionCallbacks Implementation { get; set; }

    /// <inheritdoc/>
    public void Bind(IExtensionCommands commands) {
            commands.OnOpenExtensionPopup.Handler = OnOpenExtensionPopup;
    }
    /// <inheritdoc/>
    public global::OpenExtensionPopup.Types.Response OnOpenExtensionPopup(global::OpenExtensionPopup.Types.Request request) {
      // With no Implementation set, the call yields a null response rather than throwing.
      return Implementation?.OnOpenExtensionPopup(request) ?? null;
    }
  }

}
