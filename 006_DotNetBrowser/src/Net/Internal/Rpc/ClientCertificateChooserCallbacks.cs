/*
 * Routes the client certificate selection callback to a replaceable handler. Bind registers
 * OnSelectClientCertificate as the handler of the commands' callback stub. Each incoming request
 * then goes to whatever Implementation is set when that request arrives.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internals.Ipc;
using pbc = Google.Protobuf.Collections;
using pb = Google.Protobuf;
using def = DotNetBrowser.Internal.Rpc;
using msg = DotNetBrowser.Net.Internal.Rpc;
namespace DotNetBrowser.Net.Internal.Rpc {
[System.Diagnostics.DebuggerNonUserCodeAttribute,
 System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal class ClientCertificateChooserCallbacks : IClientCertificateChooserCallbacks, IRpcCallbacksStub<IClientCertificateChooserCommands, IClientCertificateChooserCallbacks>, IRpcCallbacks<IClientCertificateChooserCallbacks> {
    public IClientCertificateChooserCallbacks Implementation { get; set; }
    public void Bind(IClientCertificateChooserCommands commands) {
            commands.OnSelectClientCertificate.Handler =  OnSelectClientCertificate;
    }

    public msg::SelectClientCertificate.Types.Response OnSelectClientCertificate (msg::SelectClientCertificate.Types.Request request) {
            // With no Implementation set, the null-conditional call yields null, so the reply
            // handed back is null.
            global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response rep = Implementation?.OnSelectClientCertificate(request); if (rep ==null) { rep = null; }
        return rep;
    }
}
}
