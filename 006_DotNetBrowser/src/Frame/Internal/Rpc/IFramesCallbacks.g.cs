using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Rpc;

using Google.Protobuf;
using DotNetBrowser.Logging;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Frame.Internal.Rpc {
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IFramesCallbacks {
        ///
        /// <summary>
        ///  A new Frame has been created.
        /// </summary>
        ///
        CreateFrame.Types.Response OnCreateFrame(
                CreateFrame.Types.Request request);
        ///
        /// <summary>
        ///  A Frame has been deleted.
        /// </summary>
        ///
        DeleteFrame.Types.Response OnDeleteFrame(
                DeleteFrame.Types.Request request);
    }
}
