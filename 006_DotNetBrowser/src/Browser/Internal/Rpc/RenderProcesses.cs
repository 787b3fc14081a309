namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IRenderProcessesCallbacks
{
    global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Response OnStartRenderProcess(global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Response OnTerminateRenderProcess(global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Request request);
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IRenderProcessesCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Response > OnStartRenderProcess { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Response > OnTerminateRenderProcess { get; }
}
