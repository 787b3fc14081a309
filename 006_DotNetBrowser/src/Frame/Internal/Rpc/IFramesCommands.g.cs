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
    /// <summary>
    ///  Represents commands executed on the Frames element.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IFramesCommands :
            IRpcService
    {
        ///
        /// <summary>
        ///  A new Frame has been created.
        /// </summary>
        ///
        IRpcCallback<BrowserId, CreateFrame.Types.Request, CreateFrame.Types.Response>
            OnCreateFrame {
            get;
        }
        ///
        /// <summary>
        ///  A Frame has been deleted.
        /// </summary>
        ///
        IRpcCallback<BrowserId, DeleteFrame.Types.Request, DeleteFrame.Types.Response>
            OnDeleteFrame {
            get;
        }
    }
}
