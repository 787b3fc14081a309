using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class ElementCallbacks : IElementCallbacks, IRpcCallbacksStub<IElementCommands, IElementCallbacks>, IRpcCallbacks<IElementCallbacks>
    {
        public IElementCallbacks Implementation { get; set; }
        public void Bind(IElementCommands commands)
        {
        }
    }
}
