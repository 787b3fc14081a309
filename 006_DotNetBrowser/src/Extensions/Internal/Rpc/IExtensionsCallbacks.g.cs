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
namespace DotNetBrowser.Extensions.Internal.Rpc {
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IExtensionsCallbacks {
        ///
        /// <summary>
        ///  Uninstalls the specified extension.
        /// </summary>
        ///
        UninstallExtension.Types.Response OnUninstallExtension(
                UninstallExtension.Types.Request request);
        ///
        /// <summary>
        ///  Decides whether to install the extension specified by the given request.
        /// </summary>
        ///
        InstallExtension.Types.Response OnInstallExtension(
                InstallExtension.Types.Request request);
        ///
        /// <summary>
        ///  An extension has been successfully installed.
        /// </summary>
        ///
        void WhenExtensionInstalled(
                ExtensionInstalled request);
        ///
        /// <summary>
        ///  An extension has been successfully updated.
        /// </summary>
        ///
        void WhenExtensionUpdated(
                ExtensionUpdated request);
        ///
        /// <summary>
        ///  An extension has been successfully uninstalled.
        /// </summary>
        ///
        void WhenExtensionUninstalled(
                ExtensionUninstalled request);
    }
}
