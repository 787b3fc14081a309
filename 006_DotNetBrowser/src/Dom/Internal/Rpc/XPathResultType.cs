namespace DotNetBrowser.Dom.Internal.Rpc {

    using pbr = global::Google.Protobuf.Reflection;

    /// <summary>
    /// Represents a type of an XPath result.
    /// </summary>
    internal enum XPathResultType {
      /// <summary>
      /// Should never happen.
      /// </summary>
      [pbr::OriginalName("XPATH_RESULT_TYPE_UNSPECIFIED")] Unspecified = 0,
      /// <summary>
      /// Conversion to result type depends on the value of the expression and the conversion rules described in section 4.2.
      /// </summary>
      [pbr::OriginalName("ANY")] Any = 1,
      /// <summary>
      /// A number. Conversion to this result type follows the rules defined in section 4.4.
      /// </summary>
      [pbr::OriginalName("NUMBER")] Number = 2,
      /// <summary>
      /// A string. Conversion to this result type follows the rules defined in section 4.2.
      /// </summary>
      [pbr::OriginalName("STRING")] String = 3,
      /// <summary>
      /// A boolean. Conversion to this result type follows the rules defined in section 4.3.
      /// </summary>
      [pbr::OriginalName("BOOLEAN")] Boolean = 4,
      /// <summary>
      /// A node set. Nodes may be in any order. Nodes in the set cannot depend upon the NO other nodes in the set.
      /// </summary>
      [pbr::OriginalName("UNORDERED_NODE_ITERATOR")] UnorderedNodeIterator = 5,
      /// <summary>
      /// A node set. Nodes must be in the same order as they occur in the corresponding XML text.
      /// </summary>
      [pbr::OriginalName("ORDERED_NODE_ITERATOR")] OrderedNodeIterator = 6,
      /// <summary>
      /// A snapshot of a node set. Nodes may be in any order.
      /// </summary>
      [pbr::OriginalName("UNORDERED_NODE_SNAPSHOT")] UnorderedNodeSnapshot = 7,
      /// <summary>
      /// A snapshot of a node set. Nodes must be in the same order as they occur in the corresponding XML text.
      /// </summary>
      [pbr::OriginalName("ORDERED_NODE_SNAPSHOT")] OrderedNodeSnapshot = 8,
      /// <summary>
      /// A node set. All XPathResults of node sets should return true if the above conditions applied, even if the set only contains one node.  The following returnTypes do not satisfy these conditions.
      /// </summary>
      [pbr::OriginalName("ANY_UNORDERED_NODE")] AnyUnorderedNode = 9,
      /// <summary>
      /// The first node of a node set in document order.
      /// </summary>
      [pbr::OriginalName("FIRST_ORDERED_NODE")] FirstOrderedNode = 10,
    }
}
