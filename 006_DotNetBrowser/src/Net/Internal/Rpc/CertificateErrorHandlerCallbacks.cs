/*
 * Forwards the engine's callback asking whether to allow a certificate error to whichever
 * implementation is currently set. Bind installs this object's method as the handler of the
 * command stub's callback, and each call hands the request to Implementation. When no
 * implementation is set, the reply is null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Net.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class CertificateErrorHandlerCallbacks : global::DotNetBrowser.Net.Internal.Rpc.ICertificateErrorHandlerCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Net.Internal.Rpc.ICertificateErrorHandlerCommands, global::DotNetBrowser.Net.Internal.Rpc.ICertificateErrorHandlerCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Net.Internal.Rpc.ICertificateErrorHandlerCallbacks> {
    /// <summary>
    /// Read on every call, so it can be assigned or replaced after Bind.
    /// </summary>
    public global::DotNetBrowser.Net.Internal.Rpc.ICertificateErrorHandlerCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Net.Internal.Rpc.ICertificateErrorHandlerCommands commands) {
      // Callbacks reach this object only after Bind has run on the commands.
      commands.OnAllowCertificateError.Handler = OnAllowCertificateError;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Response OnAllowCertificateError(global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Request request) {
      return Implementation?.OnAllowCertificateError(request) ?? null;
    }
  }

}

#endregion Designer generated code
