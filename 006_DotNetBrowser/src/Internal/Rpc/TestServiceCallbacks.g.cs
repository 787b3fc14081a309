using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Internal.Rpc
{
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class TestServiceCallbacks : ITestServiceCallbacks,
        IRpcCallbacksStub<ITestServiceCommands, ITestServiceCallbacks>,
        IRpcCallbacks<ITestServiceCallbacks>
    {
        public ITestServiceCallbacks Implementation { get; set; }
        
        public void Bind(ITestServiceCommands commands)
        {
            commands.WhenCallbackAnswered.Handler = WhenCallbackAnswered;
            commands.OnRunCallback.Handler = OnRunCallback;
        }

        public void WhenCallbackAnswered(CallbackAnswered request)
        {
            Implementation?.WhenCallbackAnswered(request);
        }

        public RunCallback.Types.Response OnRunCallback(RunCallback.Types.Request request)
        {
            return Implementation?.OnRunCallback(request) ?? default;
        }
    }
}
