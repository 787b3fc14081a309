namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IWebPageCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetUrl(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetTitle(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Save(global::DotNetBrowser.Browser.Internal.Rpc.SavePage request);
}
