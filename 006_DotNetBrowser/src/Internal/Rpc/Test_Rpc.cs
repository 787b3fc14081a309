/*
 * Defines a test RPC service. Ping sends an Int32Value and gets one back, and InvokeCallback sends
 * an Int32Value and gets Empty. The service also has an event stream for answered callbacks and a
 * callback slot, targeted by TestId, that maps a RunCallback request to a response. The callbacks
 * interface mirrors the event and the callback with methods of the same names.
 */
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Internal.Rpc
{
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface ITestServiceCommands : IRpcService
    {
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int32Value> Ping(global::Google.Protobuf.WellKnownTypes.Int32Value request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> InvokeCallback(global::Google.Protobuf.WellKnownTypes.Int32Value request);
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Internal.Rpc.CallbackAnswered> WhenCallbackAnswered { get; }
        /// <summary>
        /// The first type argument, TestId, is the callback's target identifier; the next two are
        /// the nested RunCallback request and response types.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.TestId, global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Request, global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Response> OnRunCallback { get; }
    }
}

#region Designer generated code
namespace DotNetBrowser.Internal.Rpc
{
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface ITestServiceCallbacks
    {
        void WhenCallbackAnswered(global::DotNetBrowser.Internal.Rpc.CallbackAnswered request);
        /// <summary>
        /// Unlike WhenCallbackAnswered, this method returns a Response, so the implementation
        /// produces the answer before it returns.
        /// </summary>
        global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Response OnRunCallback(global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Request request);
    }
}

#endregion Designer generated code
