using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Capture.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICaptureSessionCommands : IRpcService
    {
        Task<Empty> Stop(CaptureSessionId request);

        Task<BoolValue> IsActive(CaptureSessionId request);

        IRpcEvent<CaptureSessionStopped> WhenCaptureSessionStopped { get; }
    }
}
