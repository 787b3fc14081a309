namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the HTML document node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IDocumentCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Creates a DOM event.
        /// </summary>
        System.Threading.Tasks.Task<DotNetBrowser.Internal.Rpc.EventId> CreateDomEvent(CreateEventRequest request);

        /// <summary>
        /// Creates a DOM custom event.
        /// </summary>
        System.Threading.Tasks.Task<DotNetBrowser.Internal.Rpc.EventId> CreateDomCustomEvent(CreateCustomEventRequest request);

        /// <summary>
        /// Creates a DOM mouse event.
        /// </summary>
        System.Threading.Tasks.Task<DotNetBrowser.Internal.Rpc.EventId> CreateDomMouseEvent(CreateMouseEventRequest request);

        /// <summary>
        /// Creates a DOM wheel event.
        /// </summary>
        System.Threading.Tasks.Task<DotNetBrowser.Internal.Rpc.EventId> CreateDomWheelEvent(CreateWheelEventRequest request);

        /// <summary>
        /// Creates a DOM keyboard event.
        /// </summary>
        System.Threading.Tasks.Task<DotNetBrowser.Internal.Rpc.EventId> CreateDomKeyEvent(CreateKeyEventRequest request);
        /// <summary>
        /// Returns the root element of the document in the given frame. The request carries only a
        /// frame identifier, so the call always targets that frame's current document rather than a
        /// node handle the caller holds.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetDocumentElement(DotNetBrowser.Internal.Rpc.FrameId request);
        /// <summary>
        /// Returns the base URI of the document in the given frame as a string wrapper. Like the
        /// document element lookup, it is addressed by frame identifier alone.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetBaseUri(DotNetBrowser.Internal.Rpc.FrameId request);

        /// <summary>
        /// Creates a text node.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> CreateTextNode(CreateTextNodeRequest request);

        /// <summary>
        /// Creates a new element node.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> CreateElement(CreateElementRequest request);

        /// <summary>
        /// Retrieves a focused element in the document.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetFocusedElement(DotNetBrowser.Internal.Rpc.FrameId request);
      }
}
