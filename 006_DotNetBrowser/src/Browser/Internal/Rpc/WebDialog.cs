namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IWebDialogCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.DialogClosed > WhenDialogClosed { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.DialogBoundsUpdated > WhenDialogBoundsUpdated { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.WebDialogId, global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Response > OnUpdateDialogSurface { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.WebDialogId, global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Response > OnUpdateDialogLayer { get; }
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IWebDialogCallbacks
{
    void WhenDialogClosed(global::DotNetBrowser.Browser.Internal.Rpc.DialogClosed request);
    void WhenDialogBoundsUpdated(global::DotNetBrowser.Browser.Internal.Rpc.DialogBoundsUpdated request);
    global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Response OnUpdateDialogSurface(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Response OnUpdateDialogLayer(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Request request);
}
