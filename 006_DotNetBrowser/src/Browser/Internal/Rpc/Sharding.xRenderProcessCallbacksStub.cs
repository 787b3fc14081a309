/*
 * Implements the render process callbacks interface together with the IPC stub and callbacks
 * interfaces. It holds only a settable Implementation that callers assign. Bind accepts the
 * commands interface, but its body stores nothing and calls nothing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>
  ///  Callbacks for render process commands issued from browsers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class RenderProcessCallbacks : IRenderProcessCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IRenderProcessCommands, IRenderProcessCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IRenderProcessCallbacks> {

    public IRenderProcessCallbacks Implementation { get; set; }

    public void Bind(IRenderProcessCommands commands) {}

  }

}
#endregion Designer generated code
