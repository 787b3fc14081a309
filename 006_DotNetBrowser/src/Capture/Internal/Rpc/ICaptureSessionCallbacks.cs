using System.CodeDom.Compiler;

namespace DotNetBrowser.Capture.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICaptureSessionCallbacks
    {
        void WhenCaptureSessionStopped(CaptureSessionStopped request);
    }
}
