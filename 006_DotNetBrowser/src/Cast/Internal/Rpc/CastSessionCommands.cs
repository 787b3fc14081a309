using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICastSessionCommands : IRpcService
    {
        Task<StringValue> GetDescription(CastSessionDetailsRequest request);

        Task<BoolValue> IsAlive(CastSessionDetailsRequest request);

        Task<Empty> Stop(StopCastSessionRequest request);

        IRpcEvent<CastSessionStopped> WhenCastSessionStopped { get; }
    }

    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICastSessionCallbacks
    {
        void WhenCastSessionStopped(CastSessionStopped request);
    }
}
