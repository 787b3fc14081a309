/*
 * Implements the page callback interface and the RPC callbacks stub contract; Implementation is a
 * plain settable property, and Bind ignores the commands it receives.
 */
using pb = global::Google.Protobuf;
namespace DotNetBrowser.Browser.Internal.Rpc {
  #region Interface
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class WebPageCallbacks : IWebPageCallbacks, DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IWebPageCommands, IWebPageCallbacks> {
    public IWebPageCallbacks Implementation { get; set; }

    public void Bind(IWebPageCommands commands) {
    }
  }
  #endregion
}
