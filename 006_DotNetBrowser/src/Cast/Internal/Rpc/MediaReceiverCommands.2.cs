using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICastSessionsCommands : IRpcService
    {
        IRpcEvent<CastSessionDiscovered> WhenCastSessionDiscovered { get; }

        IRpcEvent<CastSessionStartFailed> WhenCastSessionStartFailed { get; }

        IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, StartPresentation.Types.Request, StartPresentation.Types.Response>
            OnStartPresentation { get; }

        Task<CastSessionList> GetCastSessions(DotNetBrowser.Internal.Rpc.ProfileId request);

        Task<StartCastingResponse> StartCasting(StartCastingRequest request);
    }

    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICastSessionsCallbacks
    {
        void WhenCastSessionDiscovered(CastSessionDiscovered request);

        void WhenCastSessionStartFailed(CastSessionStartFailed request);

        StartPresentation.Types.Response OnStartPresentation(StartPresentation.Types.Request request);
    }
}
