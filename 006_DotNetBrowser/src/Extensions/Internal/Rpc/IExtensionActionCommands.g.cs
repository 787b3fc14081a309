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
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Extensions.Internal.Rpc {
    /// <summary>
    ///  Represents commands executed on an ExtensionAction.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IExtensionActionCommands :
            IRpcService
    {
        ///
        /// <summary>
        ///  A text that is displayed in the upper right corner of the extension icon.
        /// </summary>
        ///
        Task<StringValue> GetBadge (ExtensionActionId request);
        ///
        /// <summary>
        ///  A text that is displayed in a tooltip when you hover the mouse over the
        ///  the extension's icon.
        /// </summary>
        ///
        Task<StringValue> GetTooltip (ExtensionActionId request);
        ///
        /// <summary>
        ///  An icon of the extension.
        /// </summary>
        ///
        Task<Bitmap> GetIcon (ExtensionActionId request);
        ///
        /// <summary>
        ///  The type of the extension action.
        /// </summary>
        ///
        Task<ExtensionActionTypeResponse> GetType (
            ExtensionActionId request);
        ///
        /// <summary>
        ///  Indicates whether the extension's icon is activated.
        /// </summary>
        ///
        ///
        Task<BoolValue> IsEnabled (ExtensionActionId request);
        ///
        /// <summary>
        ///  Simulates a mouse click on the extension's icon.
        /// </summary>
        ///
        ///
        Task<Empty> Click (ExtensionActionId request);
        ///
        /// <summary>
        ///  The action of the extension has been updated.
        /// </summary>
        ///
        IRpcEvent<ExtensionActionUpdated> WhenExtensionActionUpdated {
            get;
        }
    }
}
