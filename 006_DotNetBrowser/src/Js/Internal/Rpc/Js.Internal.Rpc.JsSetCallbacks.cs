/*
 * Defines the callback-side stub for an RPC pairing of IJsSetCommands with IJsSetCallbacks. The
 * stub is itself an IJsSetCallbacks and carries an Implementation slot that callers can fill.
 */
#pragma warning disable 0219, 1591, 0162
#region Designer generated code

using Google.Protobuf;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Js.Internal.Rpc {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class JsSetCallbacks : object, global::DotNetBrowser.Js.Internal.Rpc.IJsSetCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Js.Internal.Rpc.IJsSetCommands, global::DotNetBrowser.Js.Internal.Rpc.IJsSetCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Js.Internal.Rpc.IJsSetCallbacks> {
        /// <summary>
        /// Holds a separate IJsSetCallbacks object that callers assign. As an auto-property it
        /// starts out null until something sets it.
        /// </summary>
        public global::DotNetBrowser.Js.Internal.Rpc.IJsSetCallbacks Implementation { get; set; }

        public void Bind(global::DotNetBrowser.Js.Internal.Rpc.IJsSetCommands commands) {
        }
    }
}

#endregion Designer generated code
