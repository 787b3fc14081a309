using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class XPathResultCallbacks : IXPathResultCallbacks,
        IRpcCallbacksStub<IXPathResultCommands, IXPathResultCallbacks>,
        IRpcCallbacks<IXPathResultCallbacks>
    {
        public IXPathResultCallbacks Implementation { get; set; }

        public void Bind(IXPathResultCommands commands)
        {
        }
    }
}
