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
    ///  Represents commands executed on an Extensions.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IExtensionsCommands :
            IRpcService
    {
        ///
        /// <summary>
        ///  Returns a list the extensions.
        /// </summary>
        ///
        Task<ExtensionList> GetExtensions (ProfileId request);
        ///
        /// <summary>
        ///  Installs an extension at the specified path.
        /// </summary>
        ///
        Task<InstallExtensionResponse> Install (
            InstallExtensionRequest request);
        ///
        /// <summary>
        ///  Uninstalls the extension from this collection.
        /// </summary>
        ///
        Task <UninstallExtensionResponse> Uninstall(ExtensionId request);
        ///
        /// <summary>
        ///  Uninstalls the specified extension.
        /// </summary>
        ///
        IRpcCallback<ProfileId, UninstallExtension.Types.Request,
                     UninstallExtension.Types.Response> OnUninstallExtension {
            get;
        }
        ///
        /// <summary>
        ///  Decides whether to install the extension specified by the given request.
        /// </summary>
        ///
        IRpcCallback<ProfileId, InstallExtension.Types.Request,
                     InstallExtension.Types.Response> OnInstallExtension {
            get;
        }
        ///
        /// <summary>
        ///  An extension has been successfully installed.
        /// </summary>
        ///
        IRpcEvent<ExtensionInstalled> WhenExtensionInstalled {
            get;
        }
        ///
        /// <summary>
        ///  An extension has been successfully updated.
        /// </summary>
        ///
        IRpcEvent<ExtensionUpdated> WhenExtensionUpdated {
            get;
        }
        ///
        /// <summary>
        ///  An extension has been successfully uninstalled.
        /// </summary>
        ///
        IRpcEvent<ExtensionUninstalled> WhenExtensionUninstalled {
            get;
        }
    }
}
