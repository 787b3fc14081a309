using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Js.Internal.Rpc
{
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class JsPromiseCallbacks : IJsPromiseCallbacks, IRpcCallbacksStub<IJsPromiseCommands, IJsPromiseCallbacks>, IRpcCallbacks<IJsPromiseCallbacks>
    {
        public IJsPromiseCallbacks Implementation { get; set; }
        public void Bind(IJsPromiseCommands commands)
        {
        }
    }
}
