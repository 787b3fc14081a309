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
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Engine.Internal.Rpc {
    /// <summary>
    ///  Represents commands executed on the Widevine library.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IWidevineCommands :
            IRpcService
    {
        ///<summary>
        ///  Check whether Widevine library is activated.
        ///</summary>
        Task<BoolValue> IsActivated (EngineId request);
        ///
        /// <summary>
        ///  Loads and activates the Widevine native library inside Chromium.
        ///
        ///  <p>Note: Safe to call when the Widevine is already activated.
        /// </summary>
        ///
        Task<WidevineActivationStatusValue> Activate (EngineId request);
    }
}
