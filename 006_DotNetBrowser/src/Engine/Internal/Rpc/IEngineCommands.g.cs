using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Licensing.Rpc;
using DotNetBrowser.Internal.Rpc;

using Google.Protobuf;
using DotNetBrowser.Logging;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Engine.Internal.Rpc {
    /// <summary>
    ///  Represents commands executed on a native Engine instance.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IEngineCommands :
            IRpcService
    {
        /// <summary>
        ///  Initiates the shutdown of the native Engine corresponding to the
        ///  |EngineId|.
        /// </summary>
        Task<Empty> Close (EngineId request);
        /// <summary>
        ///  Initiates the crash in the native Engine.
        /// </summary>
        Task<Empty> Crash (Empty request);
        ///
        /// <summary>
        ///  Sets User-Agent metadata in the User-Agent header.
        /// </summary>
        ///
        Task<Empty> SetUserAgentMetadata (
            EngineUserAgentMetadataRequest request);
    }
}
