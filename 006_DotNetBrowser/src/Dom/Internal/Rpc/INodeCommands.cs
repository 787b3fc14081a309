namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the DOM node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface INodeCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Retrieves the owner document for this DOM node.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetDocument(GetDocumentRequest request);

        /// <summary>
        /// Retrieves the node name. The meaning of the name depends on its node type.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetNodeName(GetNodeNameRequest request);

        /// <summary>
        /// Retrieves the node value. The meaning of the value depends on its node type.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetNodeValue(GetNodeValueRequest request);

        /// <summary>
        /// Sets the node value and depending on the node type may replace text, HTML, or XML content of this node.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetNodeValue(SetNodeValueRequest request);

        /// <summary>
        /// Retrieves the parent node of this node in the tree.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetParent(GetParentRequest request);

        /// <summary>
        /// Retrieves the list of children of this node.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetChildren(GetChildrenRequest request);

        /// <summary>
        /// Retrieves the node immediately following this one in the parents childList. If there is no such node, null is returned.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetNextSibling(GetNextSiblingRequest request);

        /// <summary>
        /// Retrieves the node immediately preceding this one in the parents childList, null if there is no such node.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetPreviousSibling(GetPreviousSiblingRequest request);

        /// <summary>
        /// Points inside this node so the caller can emulate a mouse event. Should work in tandem with ui.Window.postMouseEvent.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Click(ClickRequest request);

        /// <summary>
        /// Inserts the specified child node immediately before the specified existing child node.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> InsertChild(InsertChildRequest request);

        /// <summary>
        /// Replaces the child node old with newNode in the list of children of this node.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> ReplaceChild(ReplaceChildRequest request);

        /// <summary>
        /// Removes the specified child node from the list of children of this node. Returns null if the node had no such child.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> RemoveChild(RemoveChildRequest request);

        /// <summary>
        /// Appends the specified child node at the end of the list of children of this node.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> AppendChild(AppendChildRequest request);

        /// <summary>
        /// Retrieves the textual content of this node and its descendants.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetTextContent(GetTextContentRequest request);

        /// <summary>
        /// Sets the textual content of this node and its descendants.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetTextContent(SetTextContentRequest request);

        /// <summary>
        /// Evaluates the specified XPath expression for this node.
        /// </summary>
        System.Threading.Tasks.Task<XPathResponse> Evaluate(EvaluateRequest request);

        /// <summary>
        /// Searches this node branch for the specified tag name.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetElementsByTagName(GetElementsByTagNameRequest request);

        /// <summary>
        /// Searches this node branch for the specified name attribute.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetElementsByName(GetElementsByNameRequest request);

        /// <summary>
        /// Searches this node branch for the specified class name.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetElementsByClassName(GetElementsByClassNameRequest request);

        /// <summary>
        /// Searches this node branch with the specified CSS selector.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetElementsByCssSelector(GetElementsByCssSelectorRequest request);

        /// <summary>
        /// Returns XPath path to this node, e.g. /xmlns:r/xmlns:as/xmlns:ap
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetXPath(GetXPathRequest request);

        /// <summary>
        /// Compares the documents position of this node and the specified node.
        /// </summary>
        System.Threading.Tasks.Task<DocumentPositionsValue> CompareDocumentPosition(CompareDocumentPositionRequest request);

        /// <summary>
        /// Closes the node by releasing all memory associated with it.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Close(CloseNodeRequest request);
      }
}
