namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IPermissionManagerCallbacks
{
    global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response OnRequestPermission(global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request request);
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IPermissionManagerCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response > OnRequestPermission { get; }
}
