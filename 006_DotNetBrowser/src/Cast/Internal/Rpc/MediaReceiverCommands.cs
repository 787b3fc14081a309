using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IMediaReceiversCommands : IRpcService
    {
        IRpcEvent<MediaReceiverDiscovered> WhenReceiverDiscovered { get; }

        Task<Empty> Refresh(DotNetBrowser.Internal.Rpc.ProfileId request);

        Task<MediaReceiverList> GetReceivers(DotNetBrowser.Internal.Rpc.ProfileId request);
    }

    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IMediaReceiversCallbacks
    {
        void WhenReceiverDiscovered(MediaReceiverDiscovered request);
    }
}
