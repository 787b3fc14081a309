/*
 * Passes the engine's certificate verification callback to the implementation that is set at the
 * time of the call. Bind must run first, to make this object's method the handler of the command's
 * callback stub. While Implementation is unset, every request gets a null response.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Net.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class CertificateVerifierCallbacks : global::DotNetBrowser.Net.Internal.Rpc.ICertificateVerifierCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Net.Internal.Rpc.ICertificateVerifierCommands, global::DotNetBrowser.Net.Internal.Rpc.ICertificateVerifierCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Net.Internal.Rpc.ICertificateVerifierCallbacks> {
    /// <summary>
    /// Can be set or changed after Bind, because each call reads it again.
    /// </summary>
    public global::DotNetBrowser.Net.Internal.Rpc.ICertificateVerifierCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Net.Internal.Rpc.ICertificateVerifierCommands commands) {
      commands.OnVerifyCertificate.Handler = OnVerifyCertificate;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Response OnVerifyCertificate(global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Request request) {
      return Implementation?.OnVerifyCertificate(request) ?? null;
    }
  }

}

#endregion Designer generated code
