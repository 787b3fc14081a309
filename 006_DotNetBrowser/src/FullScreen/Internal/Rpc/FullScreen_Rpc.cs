/*
 * Defines the full-screen RPC contract in two parts. The command service can ask a browser to
 * leave full screen and exposes event streams for entering and leaving. The callbacks interface
 * has two methods that match those events by name and by message type.
 */
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.FullScreen.Internal.Rpc
{
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IFullScreenCommands : IRpcService
    {
        /// <summary>
        /// Exit is addressed by the BrowserId of the target browser, and its task completes with
        /// Empty, so the reply carries no data.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Exit(global::DotNetBrowser.Internal.Rpc.BrowserId request);
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered> WhenFullScreenEntered { get; }
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited> WhenFullScreenExited { get; }
    }
}

#region Designer generated code
namespace DotNetBrowser.FullScreen.Internal.Rpc
{
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IFullScreenCallbacks
    {
        void WhenFullScreenEntered(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered request);
        void WhenFullScreenExited(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited request);
    }
}

#endregion Designer generated code
