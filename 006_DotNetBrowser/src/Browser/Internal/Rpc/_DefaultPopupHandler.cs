namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IPopupCreatorCallbacks
{
    global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Response OnCreatePopup(global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Response OnOpenPopup(global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Request request);
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IPopupCreatorCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Response > OnCreatePopup { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Response > OnOpenPopup { get; }
}
