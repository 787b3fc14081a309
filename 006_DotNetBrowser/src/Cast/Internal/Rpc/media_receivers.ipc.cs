/*
 * Provides two stubs that link an IPC commands object to a caller-supplied callbacks
 * implementation. MediaReceiversCallbacks.Bind sets its own WhenReceiverDiscovered as the handler
 * on the commands object. Each incoming discovery event is then passed to Implementation, if one
 * is set. ScreensCallbacks has the same shape, but its Bind attaches nothing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class MediaReceiversCallbacks : IMediaReceiversCallbacks, DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IMediaReceiversCommands, IMediaReceiversCallbacks> {
    public IMediaReceiversCallbacks Implementation { get; set; }
    /// <summary> Binds specified <c>commands</c> object to the current implementation object. </summary>
    public void Bind(IMediaReceiversCommands commands) {
      // This assigns the handler rather than adding to it, so binding another stub to the same
      // commands object replaces this one.
      commands.WhenReceiverDiscovered.Handler = WhenReceiverDiscovered;
    }

    public void WhenReceiverDiscovered(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDiscovered request) {
      // Implementation is read on every call, so it can be set or swapped after Bind. While it is
      // null, incoming events are dropped.
      Implementation?.WhenReceiverDiscovered(request);
    }
  }
}

namespace DotNetBrowser.Cast.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class ScreensCallbacks : IScreensCallbacks, DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IScreensCommands, IScreensCallbacks> {
    public IScreensCallbacks Implementation { get; set; }
    /// <summary> Binds specified <c>commands</c> object to the current implementation object. </summary>
    public void Bind(IScreensCommands commands) {
    }

  }
}
#endregion Designer generated code
