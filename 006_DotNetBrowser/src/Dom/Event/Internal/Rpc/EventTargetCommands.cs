namespace DotNetBrowser.Dom.Event.Internal.Rpc {

    using System.Diagnostics.CodeAnalysis;
    using DotNetBrowser.Internals.Ipc.Streams;
    using Google.Protobuf.WellKnownTypes;
    using pbr = global::Google.Protobuf.Reflection;

    /// <summary>
    /// IPC service for the DOM event target.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores",
        Justification = "Reviewed.")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
        MessageId = "object", Justification = "Reviewed.")]
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces",
        Justification = "Reviewed.")]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IEventTargetCommands : DotNetBrowser.Internals.Ipc.IRpcService {

      /// <summary>
      /// Registers an event listener on the event target.
      /// </summary>
      System.Threading.Tasks.Task<DotNetBrowser.Internal.Rpc.EventListenerId> AddEventListener(AddEventListenerRequest request);

      /// <summary>
      /// Removes an event listener from the event target.
      /// </summary>
      System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> RemoveEventListener(RemoveEventListenerRequest request);

      /// <summary>
      /// Dispatches an event to this event target.
      /// </summary>
      System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> DispatchEvent(DispatchEventRequest request);

      /// <summary>
      /// A signal is fired when an event target event occurs and we want to notify the client application side.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<EventTargetInfo, ProcessEvent.Types.Request, ProcessEvent.Types.Response> OnProcessEvent {
        get;
      }

    }

    /// <summary>
    /// Represents a type of a key event.
    /// </summary>
    internal enum KeyEventType {
      /// <summary>
      /// Should never happen.
      /// </summary>
      [pbr::OriginalName("KEY_EVENT_TYPE_UNSPECIFIED")] Unspecified = 0,
      /// <summary>
      /// Key up event.
      /// </summary>
      [pbr::OriginalName("KEY_UP")] KeyUp = 1,
      /// <summary>
      /// Key down event.
      /// </summary>
      [pbr::OriginalName("KEY_DOWN")] KeyDown = 2,
      /// <summary>
      /// Key press event.
      /// </summary>
      [pbr::OriginalName("KEY_PRESS")] KeyPress = 3,
    }
}
