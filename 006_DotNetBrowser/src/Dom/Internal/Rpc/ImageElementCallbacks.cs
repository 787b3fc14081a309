/*
 * Adapts image-element callbacks to the RPC callback-stub contract: Implementation holds the
 * object that receives the callbacks, and Bind accepts the image-element command set without
 * keeping any reference to it.
 */
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Dom.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class ImageElementCallbacks : IImageElementCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IImageElementCommands, IImageElementCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IImageElementCallbacks> {
    
    public IImageElementCallbacks Implementation { get; set; }
    public void Bind(IImageElementCommands commands) {
      
    }
  }
}
