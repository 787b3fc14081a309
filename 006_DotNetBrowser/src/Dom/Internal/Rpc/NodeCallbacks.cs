/*
 * Stub for node callbacks on the RPC side: it meets the callback-stub and callback interface
 * contracts with a settable Implementation holder and a Bind step that accepts the node command
 * interface.
 */
#pragma warning disable 1591, 0612, 0618
#region Designer generated code

using PB = global::Google.Protobuf;
using pb = global::Google.Protobuf.Collections;
namespace DotNetBrowser.Dom.Internal.Rpc {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class NodeCallbacks : INodeCallbacks, DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<DotNetBrowser.Dom.Internal.Rpc.INodeCommands, DotNetBrowser.Dom.Internal.Rpc.INodeCallbacks>, DotNetBrowser.Internals.Ipc.IRpcCallbacks<DotNetBrowser.Dom.Internal.Rpc.INodeCallbacks> {
    /// <summary>
    /// Assigned from outside; nothing in this class reads it.
    /// </summary>
    public Rpc.INodeCallbacks Implementation { get; set; }

     public void Bind(DotNetBrowser.Dom.Internal.Rpc.INodeCommands commands) {
     }
    }
}

#endregion Designer generated code
