/*
 * Acts as the callbacks stub for the JS object RPC. It implements the callbacks interface itself
 * and exposes a settable implementation slot.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Js.Internal.Rpc {
    [DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class JsObjectCallbacks : IJsObjectCallbacks,
                                       IRpcCallbacksStub<IJsObjectCommands, IJsObjectCallbacks>,
                                       IRpcCallbacks<IJsObjectCallbacks> {
        public IJsObjectCallbacks Implementation { get; set; }

        /// <summary>
        /// Binding to a commands channel keeps no reference and has no other effect.
        /// </summary>
        public void Bind(IJsObjectCommands commands) {
        }
    }
}
