using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.Cast.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IMediaReceiverCommands : IRpcService
    {
        Task<MediaReceiverStateResult> GetState(MediaReceiverDetailsRequest request);

        Task<MediaSourceResponse> SupportsMediaSource(MediaSourceRequest request);

        IRpcEvent<MediaReceiverDisconnected> WhenReceiverDisconnected { get; }
    }

    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IMediaReceiverCallbacks
    {
        void WhenReceiverDisconnected(MediaReceiverDisconnected request);
    }
}
