namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IDragAndDropCallbacks
{
    global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Response OnStartDrag(global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Response OnEnterDrag(global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Response OnDrop(global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Request request);
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IDragAndDropCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Enable(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Disable(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> EnableExternalDrag(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> DisableExternalDrag(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsExternalDragEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Response > OnStartDrag { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Response > OnEnterDrag { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Response > OnDrop { get; }
}
