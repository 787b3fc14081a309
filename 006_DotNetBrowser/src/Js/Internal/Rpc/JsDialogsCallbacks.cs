/*
 * Takes the four dialog callbacks (alert, confirm, prompt and before-unload) and passes each one
 * to whatever Implementation holds when the call arrives. Bind attaches these methods as handlers
 * on the command stubs. Implementation is read on every call, so it can be set or swapped after
 * Bind.
 */
#pragma warning disable 0169, 1591, 1573, 0162, 10023, 10024

using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;

namespace DotNetBrowser.Js.Internal.Rpc {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class JsDialogsCallbacks : IRpcCallbacksStub<IJsDialogsCommands, IJsDialogsCallbacks>, IRpcCallbacks<IJsDialogsCallbacks>, IJsDialogsCallbacks {

        public IJsDialogsCallbacks Implementation { get; set; }

        /// <summary>
        /// Creates each of the four callback stubs on commands, if it does not exist yet, and sets
        /// its handler. Without this call, dialog requests never reach this object.
        /// </summary>
        public void Bind(IJsDialogsCommands commands) {
            commands.OnShowAlert.Handler = OnShowAlert;
            commands.OnShowConfirm.Handler = OnShowConfirm;
            commands.OnShowPrompt.Handler = OnShowPrompt;
            commands.OnBeforeUnload.Handler = OnBeforeUnload;
        }

        /// <summary>
        /// The ?. operator means that with no Implementation set, the handler returns null instead
        /// of a response. The other three methods do the same.
        /// </summary>
        public ShowAlert.Types.Response OnShowAlert(ShowAlert.Types.Request request) => Implementation?.OnShowAlert(request);
        public ShowConfirm.Types.Response OnShowConfirm(ShowConfirm.Types.Request request) => Implementation?.OnShowConfirm(request);
        public ShowPrompt.Types.Response OnShowPrompt(ShowPrompt.Types.Request request) => Implementation?.OnShowPrompt(request);
        public BeforeUnload.Types.Response OnBeforeUnload(BeforeUnload.Types.Request request) => Implementation?.OnBeforeUnload(request);
    }
}
#pragma warning restore 0169, 1591, 1573, 0162, 10023, 10024
