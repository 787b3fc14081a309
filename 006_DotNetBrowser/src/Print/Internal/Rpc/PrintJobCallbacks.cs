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
    internal class PrintJobCallbacks : IPrintJobCallbacks,
        IRpcCallbacksStub<IPrintJobCommands, IPrintJobCallbacks>,
        IRpcCallbacks<IPrintJobCallbacks>
    {
        public IPrintJobCallbacks Implementation { get; set; }

        public void Bind(IPrintJobCommands commands)
        {
            commands.WhenPrintCompleted.Handler = this.WhenPrintCompleted;
            commands.WhenPageCountUpdated.Handler = this.WhenPageCountUpdated;
        }

        public void WhenPrintCompleted(PrintCompleted request)
        {
            this.Implementation?.WhenPrintCompleted(request);
        }

        public void WhenPageCountUpdated(PageCountUpdated request)
        {
            this.Implementation?.WhenPageCountUpdated(request);
        }
    }
}
