/*
 * Connects the extensions command stubs to an implementation object. Bind points each of the five
 * event and callback stubs at the forwarding method of the same name. Each forwarding method
 * passes its request on to Implementation. Until Implementation is set, notices are dropped and
 * the install and uninstall questions are answered with null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Extensions.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ExtensionsCallbacks : global::DotNetBrowser.Extensions.Internal.Rpc.IExtensionsCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Extensions.Internal.Rpc.IExtensionsCommands, global::DotNetBrowser.Extensions.Internal.Rpc.IExtensionsCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Extensions.Internal.Rpc.IExtensionsCallbacks> {
    /// <summary>
    /// Set by the owning service after construction and read on every incoming call, so it can be
    /// replaced or cleared later.
    /// </summary>
    public global::DotNetBrowser.Extensions.Internal.Rpc.IExtensionsCallbacks Implementation { get; set; }

    /// <summary>
    /// Keeps no reference to the commands it is given; it only assigns these methods as their
    /// handlers.
    /// </summary>
    public void Bind(global::DotNetBrowser.Extensions.Internal.Rpc.IExtensionsCommands commands) {
      commands.WhenExtensionInstalled.Handler = WhenExtensionInstalled;
      commands.WhenExtensionUpdated.Handler = WhenExtensionUpdated;
      commands.WhenExtensionUninstalled.Handler = WhenExtensionUninstalled;
      commands.OnUninstallExtension.Handler = OnUninstallExtension;
      commands.OnInstallExtension.Handler = OnInstallExtension;
    }

    public void WhenExtensionInstalled(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled request) {
      // The notice is dropped when no implementation is set.
      Implementation?.WhenExtensionInstalled(request);
    }

    public void WhenExtensionUpdated(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated request) {
      Implementation?.WhenExtensionUpdated(request);
    }

    public void WhenExtensionUninstalled(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled request) {
      Implementation?.WhenExtensionUninstalled(request);
    }

    public global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response OnUninstallExtension(global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request request) {
      // Null when no implementation is set; otherwise the implementation's own response.
      return Implementation?.OnUninstallExtension(request) ?? null;
    }

    public global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response OnInstallExtension(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request request) {
      // Null when no implementation is set; otherwise the implementation's own response.
      return Implementation?.OnInstallExtension(request) ?? null;
    }
  }

}

#endregion Designer generated code
