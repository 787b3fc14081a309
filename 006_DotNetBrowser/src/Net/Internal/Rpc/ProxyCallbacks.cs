using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Net.Internal.Rpc
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class ProxyCallbacks : IProxyCallbacks, IRpcCallbacksStub<IProxyCommands, IProxyCallbacks>, IRpcCallbacks<IProxyCallbacks>
    {
        public IProxyCallbacks Implementation { get; set; }

        public void Bind(IProxyCommands commands)
        {
        }
    }
}
