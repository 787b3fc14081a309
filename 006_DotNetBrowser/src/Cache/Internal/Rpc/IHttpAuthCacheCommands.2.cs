using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cache.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IHttpAuthCacheCommands : IRpcService
    {
        Task<Empty> Clear(ProfileId request);
    }
}
