using System.CodeDom.Compiler;

namespace DotNetBrowser.Dom.Event.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IEventTargetCallbacks
    {
        ProcessEvent.Types.Response OnProcessEvent(ProcessEvent.Types.Request request);
    }
}
