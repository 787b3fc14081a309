using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Dom.Internal.Rpc {

[DebuggerNonUserCode]
[GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal class XPathResultCallbacks : IXPathResultCallbacks, IRpcCallbacksStub<IXPathResultCommands, IXPathResultCallbacks>, IRpcCallbacks<IXPathResultCallbacks> {

  public void Bind(IXPathResultCommands commands) {
  }

  public IXPathResultCallbacks Implementation { get; set; }

}

}
