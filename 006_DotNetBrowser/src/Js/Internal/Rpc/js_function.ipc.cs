#pragma warning disable 1591

using DotNetBrowser.Js;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Js.Internal.Rpc {
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class JsFunctionCallbacks : IJsFunctionCallbacks, IRpcCallbacksStub<IJsFunctionCommands, IJsFunctionCallbacks>, IRpcCallbacks<IJsFunctionCallbacks> {
    /// <summary>
    /// Gets or sets the object that will serve these callbacks.
    /// </summary>
    public IJsFunctionCallbacks Implementation { get; set; }

    public void Bind(IJsFunctionCommands commands) {
    }
  }
}
#pragma warning restore 1591
