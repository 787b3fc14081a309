#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Capture.Internal.Rpc {
  #region Interfaces
  #pragma warning disable 1591
  /// <summary>
  /// Commands for one capture session, addressed by CaptureSessionId. The stop notification is a
  /// separate event stream, not the result of the Stop task, so callers can either poll IsActive or
  /// observe WhenCaptureSessionStopped.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICaptureSessionCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Stops the capture session.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Stop(global::DotNetBrowser.Internal.Rpc.CaptureSessionId request);
    /// <summary>
    /// Checks if the capture session is active.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsActive(global::DotNetBrowser.Internal.Rpc.CaptureSessionId request);
    /// <summary>
    /// Triggered when the capture session is stopped.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStopped> WhenCaptureSessionStopped { get; }
  }

  /// <summary>
  /// Host-side receiver for the same stop notification. It returns void, so the engine gets no
  /// reply.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICaptureSessionCallbacks {
    /// <summary>
    /// Triggered when the capture session is stopped.
    /// </summary>
    void WhenCaptureSessionStopped(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStopped request);
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
