/*
 * Routes receiver-disconnected messages from a commands object to a replaceable implementation.
 * Bind hooks this object's handler onto the commands' event stub, and each message that arrives is
 * passed on to Implementation. While Implementation is null, messages are dropped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Cast.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class MediaReceiverCallbacks : global::DotNetBrowser.Cast.Internal.Rpc.IMediaReceiverCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Cast.Internal.Rpc.IMediaReceiverCommands, global::DotNetBrowser.Cast.Internal.Rpc.IMediaReceiverCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Cast.Internal.Rpc.IMediaReceiverCallbacks> {
    /// <summary>
    /// Can be set before or after Bind, because the handler reads it again for each message.
    /// </summary>
    public global::DotNetBrowser.Cast.Internal.Rpc.IMediaReceiverCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Cast.Internal.Rpc.IMediaReceiverCommands commands) {
      // Assigning Handler replaces any handler already set on that stub rather than adding to it.
      commands.WhenReceiverDisconnected.Handler = WhenReceiverDisconnected;
    }

    public void WhenReceiverDisconnected(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDisconnected request) {
      // If no implementation is set, the message is ignored here and not queued.
      Implementation?.WhenReceiverDisconnected(request);
    }
  }

}

#endregion Designer generated code
