namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the element node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Retrieves an attribute value by name.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetAttribute(GetAttributeRequest request);

        /// <summary>
        /// Adds a new attribute or changes the value of an existing attribute on this element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetAttribute(SetAttributeRequest request);

        /// <summary>
        /// Removes the specified attribute from the element. If the removed attribute is known to have a default value, an attribute immediately appears to replace it.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> RemoveAttribute(RemoveAttributeRequest request);

        /// <summary>
        /// Checks whether the element has the specified attribute or not.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> HasAttribute(HasAttributeRequest request);

        /// <summary>
        /// Returns an array containing an attribute for each of the attribute names in names. Each attribute has the name and the value of the attribute.
        /// </summary>
        System.Threading.Tasks.Task<GetAttributesResponse> GetAttributes(GetAttributesRequest request);

        /// <summary>
        /// Returns all attribute nodes that belong to this element. Attribute nodes order in the returned list is undefined.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetAttributeNodes(GetAttributeNodesRequest request);

        /// <summary>
        /// Represents the fragment of HTML or XML content that describes descendants of the element. Setting the value to a string containing HTML replaces the contents of the element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetInnerHtml(GetInnerHtmlRequest request);

        /// <summary>
        /// Sets the element inner HTML. The old elements child nodes are removed and new child nodes are created, representing the new markup.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> SetInnerHtml(SetInnerHtmlRequest request);

        /// <summary>
        /// The element outer HTML, on getting, returns a fragment of HTML or XML content that describes the element and its descendants.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetOuterHtml(GetOuterHtmlRequest request);

        /// <summary>
        /// The element outer HTML can also be set, with the effect of replacing the element and its descendants with the new value.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> SetOuterHtml(SetOuterHtmlRequest request);

        /// <summary>
        /// Returns textual content of the element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetInnerText(GetInnerTextRequest request);

        /// <summary>
        /// Sets textual content of the element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> SetInnerText(SetInnerTextRequest request);

        /// <summary>
        /// Returns a equivalent of the DOM Element.getBoundingClientRect() method. Returns a rectangle that represents the bounding rectangle of the element, with a left, top, right and bottom property being the CSS pixels size of the rectangle, relative to the viewport. It works for HTML and SVG elements and returns an empty rectangle, when the element was never shown or is hidden.
        /// </summary>
        System.Threading.Tasks.Task<DotNetBrowser.Ui.Internal.Rpc.Rect> GetBoundingClientRect(GetBoundingClientRectRequest request);

        /// <summary>
        /// Sets focus on this element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Focus(FocusRequest request);

        /// <summary>
        /// Removes focus from this element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Blur(BlurRequest request);

        /// <summary>
        /// Scrolls the element into the visible area of the browser window. 
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> ScrollIntoView(ScrollIntoViewRequest request);
      }
}
