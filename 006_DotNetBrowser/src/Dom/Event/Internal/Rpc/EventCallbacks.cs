#pragma warning disable 1591

using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Dom.Event.Internal.Rpc 
{
    [DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class EventCallbacks : IEventCallbacks, IRpcCallbacksStub<IEventCommands, IEventCallbacks>, IRpcCallbacks<IEventCallbacks>
    {
        public IEventCallbacks Implementation
        {
            get;
            set;
        }
        
        public void Bind(IEventCommands commands)
        {
        }
    }
}
