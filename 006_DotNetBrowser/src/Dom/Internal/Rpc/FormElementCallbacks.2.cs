using System.CodeDom.Compiler;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Dom.Internal.Rpc
{
  [System.Diagnostics.DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class FormElementCallbacks : IFormElementCallbacks, IRpcCallbacksStub<IFormElementCommands, IFormElementCallbacks>, IRpcCallbacks<IFormElementCallbacks>
  {
    public IFormElementCallbacks Implementation { get; set; }

    public void Bind(IFormElementCommands commands)
    {
    }
  }
}
