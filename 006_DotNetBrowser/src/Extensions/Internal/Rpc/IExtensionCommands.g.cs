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
namespace DotNetBrowser.Extensions.Internal.Rpc {
    /// <summary>
    ///  Represents commands executed on an Extension.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IExtensionCommands :
            IRpcService
    {
        /// <summary>
        ///  The name of the extension in the `manifest.json`.
        /// </summary>
        Task<StringValue> GetName (ExtensionId request);
        /// <summary>
        ///  The version of the extension in the `manifest.json`.
        /// </summary>
        Task<StringValue> GetVersion (ExtensionId request);
        ///
        /// <summary>
        ///  If the extension contains any action — the `action`, `page_action` or
        ///  `browser_action` fields in the `manifest.json`.
        /// </summary>
        ///
        Task<BoolValue> HasAction (ExtensionId request);
        ///
        /// <summary>
        ///  Opens the popup of the extension.
        /// </summary>
        ///
        IRpcCallback<ExtensionId, OpenExtensionPopup.Types.Request,
                    OpenExtensionPopup.Types.Response> OnOpenExtensionPopup {
            get;
        }
    }
}
