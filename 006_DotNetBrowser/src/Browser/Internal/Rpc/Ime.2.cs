namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IImeCallbacks
{
    void WhenImeCaretRectChanged(global::DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged request);
    void WhenImeCompositionCancelled(global::DotNetBrowser.Browser.Internal.Rpc.ImeCompositionCancelled request);
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IImeCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> CommitText(global::DotNetBrowser.Browser.Internal.Rpc.ImeCommitTextRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetComposition(global::DotNetBrowser.Browser.Internal.Rpc.ImeSetCompositionRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> CancelComposition(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged > WhenImeCaretRectChanged { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.ImeCompositionCancelled > WhenImeCompositionCancelled { get; }
}
