using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Dom.Event.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IEventCommands : IRpcService
    {
        Task<Empty> PreventDefault(PreventDefaultRequest request);

        Task<Empty> StopPropagation(StopPropagationRequest request);
    }
}
