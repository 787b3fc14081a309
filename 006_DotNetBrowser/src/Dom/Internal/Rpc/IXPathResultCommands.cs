namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC services for an XPathResult node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IXPathResultCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Iterates over the nodes in the result. It is invalid to call this method if the result type is not UNORDERED_NODE_ITERATOR or ORDERED_NODE_ITERATOR
        /// </summary>
        System.Threading.Tasks.Task<IterateNextResponse> IterateNext(XPathResultInfo request);

        /// <summary>
        /// Gets the result number. It is invalid to call this method if the result type is not NUMBER
        /// </summary>
        System.Threading.Tasks.Task<XPathNumberResponse> GetNumber(XPathResultInfo request);

        /// <summary>
        /// Gets the result string. It is invalid to call this method if the result type is not STRING
        /// </summary>
        System.Threading.Tasks.Task<XPathStringResponse> GetString(XPathResultInfo request);

        /// <summary>
        /// Gets the result boolean. It is invalid to call this method if the result type is not BOOLEAN
        /// </summary>
        System.Threading.Tasks.Task<XPathBooleanResponse> GetBoolean(XPathResultInfo request);

        /// <summary>
        /// Gets the first node of the result. It is invalid to call this method if the result type is not ORDERED_NODE_ITERATOR, ORDERED_NODE_SNAPSHOT, ANY_UNORDERED_NODE or FIRST_ORDERED_NODE
        /// </summary>
        System.Threading.Tasks.Task<XPathNodeResponse> GetSingleNode(XPathResultInfo request);

        /// <summary>
        /// Gets the nodes of the result. It is invalid to call this method if the result type is not UNORDERED_NODE_SNAPSHOT or ORDERED_NODE_SNAPSHOT
        /// </summary>
        System.Threading.Tasks.Task<XPathSnapshotNodesResponse> GetSnapshotNodes(XPathResultInfo request);
      }
}
