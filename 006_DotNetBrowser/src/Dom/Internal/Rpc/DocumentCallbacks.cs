/*
 * Serves as the callbacks side of the document RPC channel. Callers can set and read an
 * Implementation slot, and a Bind method accepts the matching commands object. Bind changes no
 * state, so Implementation keeps whatever was last assigned to it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class DocumentCallbacks : global::DotNetBrowser.Dom.Internal.Rpc.IDocumentCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Dom.Internal.Rpc.IDocumentCommands, global::DotNetBrowser.Dom.Internal.Rpc.IDocumentCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Dom.Internal.Rpc.IDocumentCallbacks>
    {
        public global::DotNetBrowser.Dom.Internal.Rpc.IDocumentCallbacks Implementation { get; set; }

        /// <summary>
        /// The commands argument is neither stored nor used, so calling Bind has no visible effect.
        /// </summary>
        public void Bind(global::DotNetBrowser.Dom.Internal.Rpc.IDocumentCommands commands)
        {
        }
    }
}

#endregion
