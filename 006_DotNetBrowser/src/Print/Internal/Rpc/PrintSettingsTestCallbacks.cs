using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;
using Ipc = DotNetBrowser.Print.Internal.Rpc;

namespace DotNetBrowser.Print.Internal.Rpc
{
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class PrintSettingsTestCallbacks : IPrintSettingsTestCallbacks,
        IRpcCallbacksStub<IPrintSettingsTestCommands, IPrintSettingsTestCallbacks>,
        IRpcCallbacks<IPrintSettingsTestCallbacks>
    {
        public IPrintSettingsTestCallbacks Implementation { get; set; }

        public void Bind(IPrintSettingsTestCommands commands)
        {
        }
    }
}
