#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Event.Internal.Rpc {
  #region Enums
  /// <summary>
  /// Event's phase.
  /// </summary>
  internal enum EventPhase {
    /// <summary>
    /// Zero is the protobuf default, so a phase the sender never set reads as Unspecified rather
    /// than as capturing.
    /// </summary>
    [pbr::OriginalName("EVENT_PHASE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Indicates an event is being processed/dispatched at a built-in Event Target.
    /// </summary>
    [pbr::OriginalName("CAPTURING_PHASE")] CapturingPhase = 1,
    /// <summary>
    /// Indicates an event is being processed/dispatched at its Target.
    /// </summary>
    [pbr::OriginalName("AT_TARGET")] AtTarget = 2,
    /// <summary>
    /// Indicates an event is being processed/dispatched at a built-in Node.
    /// </summary>
    [pbr::OriginalName("BUBBLING_PHASE")] BubblingPhase = 3,
  }

  #endregion

  #region Interfaces
  #pragma warning disable 1591
  /// <summary>
  /// Commands on the event currently being dispatched. PreventDefault cancels only the default
  /// action and lets propagation continue. StopPropagation halts capturing and bubbling but leaves
  /// the default action alone. Use both when both effects are needed.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IEventCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Cancels the event if it is cancelable, without stopping further propagation.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> PreventDefault(global::DotNetBrowser.Dom.Event.Internal.Rpc.PreventDefaultRequest request);
    /// <summary>
    /// Prevents further propagation of the current event in the capturing and bubbling phases.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> StopPropagation(global::DotNetBrowser.Dom.Event.Internal.Rpc.StopPropagationRequest request);
  }

  /// <summary>
  /// Host-side listener for DOM events. It returns a Response for each processed event, so every
  /// request needs an answer.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IEventTargetCallbacks {
    /// <summary>
    /// Triggered when the EventTarget's dispatchEvent() method is invoked.
    /// </summary>
    global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Response OnProcessEvent(global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Request request);
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
