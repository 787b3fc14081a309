namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IGpuCallbacks
{
    global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Response OnPaint(global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Response OnPaintDialog(global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Request request);
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IGpuCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ResendLastFrame(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Response > OnPaint { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.WebDialogId, global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Response > OnPaintDialog { get; }
}
