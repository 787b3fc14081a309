using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IScreensCommands : IRpcService
    {
        Task<MediaScreenList> GetScreenSources(Empty request);
    }
}
