namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IRenderProcessCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.HeapStats> GetHeapStats(global::Google.Protobuf.WellKnownTypes.Empty request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> CollectGarbage(global::Google.Protobuf.WellKnownTypes.Empty request);
}
