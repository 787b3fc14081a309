namespace DotNetBrowser.Dom.Internal.Rpc {

    using pbr = global::Google.Protobuf.Reflection;

    /// <summary>
    /// Represents the position of a node relative to another node in the document.
    /// </summary>
    internal enum DocumentPosition {
      /// <summary>
      /// Should never happen.
      /// </summary>
      [pbr::OriginalName("DOCUMENT_POSITION_UNSPECIFIED")] Unspecified = 0,
      /// <summary>
      /// Not connected to document.
      /// </summary>
      [pbr::OriginalName("DISCONNECTED")] Disconnected = 1,
      /// <summary>
      /// Transmitted node precedes the specified one in the document.
      /// </summary>
      [pbr::OriginalName("PRECEDING")] Preceding = 2,
      /// <summary>
      /// Transmitted node follows the specified one in the document.
      /// </summary>
      [pbr::OriginalName("FOLLOWING")] Following = 4,
      /// <summary>
      /// Transmitted node contains the specified one.
      /// </summary>
      [pbr::OriginalName("CONTAINS")] Contains = 8,
      /// <summary>
      /// Transmitted node is contained by the specified one.
      /// </summary>
      [pbr::OriginalName("CONTAINED_BY")] ContainedBy = 16,
      /// <summary>
      /// Tree-specific result.
      /// </summary>
      [pbr::OriginalName("IMPLEMENTATION_SPECIFIC")] ImplementationSpecific = 32,
    }
}
