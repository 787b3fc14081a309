using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cache.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IHttpCacheCommands : IRpcService
    {
        Task<Empty> Clear(ClearProfileDataRequest request);

        Task<Int64Value> Size(DotNetBrowser.Internal.Rpc.ProfileId request);
    }
}
