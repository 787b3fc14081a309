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
using DotNetBrowser.Internal.Licensing.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Engine.Internal.Rpc {
    /// <summary>
    ///  Represents commands executed on a EngineFactory.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IEngineFactoryCommands :
            IRpcService
    {
        ///
        /// <summary>
        ///  Creates a new Engine object in the native code.
        /// </summary>
        ///
        Task<EngineId> CreateEngine (Empty request);
        ///
        /// <summary>
        ///  Applies the license key to the native code.
        /// </summary>
        ///
        Task<ApplyLicenseResponse> ApplyLicense (License request);
        ///
        /// <summary>
        ///  Initiates the shutdown of the native code.
        /// </summary>
        ///
        Task<Empty> Exit (Empty request);
    }
}
