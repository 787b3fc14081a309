/*
 * Test RPC service that covers both directions of traffic. Ping and InvokeCallback are commands
 * sent with Int32Value requests. WhenCallbackAnswered is an event stream, and OnRunCallback is a
 * request and response callback that the .NET side answers through the callbacks interface.
 */
#region Designer generated code

namespace DotNetBrowser.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ITestServiceCallbacks {
    void WhenCallbackAnswered(global::DotNetBrowser.Internal.Rpc.CallbackAnswered request);
    /// <summary>
    /// Unlike the void event method above, this callback must return a Response for the Request it
    /// is handed.
    /// </summary>
    global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Response OnRunCallback(global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Request request);
  }
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ITestServiceCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int32Value> Ping(global::Google.Protobuf.WellKnownTypes.Int32Value request);
    System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> InvokeCallback(global::Google.Protobuf.WellKnownTypes.Int32Value request);
    DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Internal.Rpc.CallbackAnswered> WhenCallbackAnswered { get; }
    /// <summary>
    /// The callback is keyed by TestId, its target identifier type.
    /// </summary>
    DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.TestId, global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Request, global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Response> OnRunCallback { get; }
  }
}
#endregion
