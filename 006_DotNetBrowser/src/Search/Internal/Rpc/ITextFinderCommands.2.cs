/*
 * Starts and stops text search. Find and StopFinding both resolve to Empty, so search results do
 * not come back through their tasks. They arrive instead as FindReplyReceived messages on the
 * WhenFindReplyReceived stream, which callers subscribe to.
 */
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Search.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ITextFinderCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Find(global::DotNetBrowser.Search.Internal.Rpc.FindRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> StopFinding(global::DotNetBrowser.Search.Internal.Rpc.StopFindingRequest request);
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Search.Internal.Rpc.FindReplyReceived> WhenFindReplyReceived { get; }
  }
}
