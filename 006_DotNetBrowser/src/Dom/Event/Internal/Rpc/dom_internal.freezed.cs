#pragma warning disable 8632
#pragma warning disable 1591
#pragma warning disable 618
#pragma warning disable 693

using System.CodeDom.Compiler;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
namespace DotNetBrowser.Dom.Event.Internal.Rpc
{
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the EventTarget proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IEventTargetCommands : IRpcService
    {
        /// <summary>
        /// Adds an `EventListener` to an `EventTarget`.
        /// </summary>
        /// <remarks>
        /// <para>
        /// You can have several listeners on the same event type and object e.g. for
        /// handling different stages of the event (capturing and bubbling).
        /// </para>
        /// </remarks>
        Task<EventListenerId> AddEventListener(AddEventListenerRequest request);
        /// <summary>
        /// Removes a previously added event listener from the event.
        /// </summary>
        Task<Empty> RemoveEventListener(RemoveEventListenerRequest request);
        /// <summary>
        /// Dispatches an event of the specified type on this `EventTarget`.
        ///
        /// The event then goes through the three phases of event propagation
        /// Capture, Target, and Bubbling. The return value is `false` if event is
        /// cancelable and at least one of the event handlers which received event
        /// called event.preventDefault(). Otherwise it returns `true`.
        /// </summary>
        Task<BoolValue> DispatchEvent(DispatchEventRequest request);
        /// <summary>
        /// Notifies when an event is to be processed.
        /// </summary>
        IRpcCallback<EventTargetInfo, ProcessEvent.Types.Request, ProcessEvent.Types.Response > OnProcessEvent
        {
            get;
        }
    }
}
namespace DotNetBrowser.Dom.Internal.Rpc
{
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the Attribute proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IAttributeCommands : IRpcService
    {
        /// <summary>
        /// Returns the `Element` this `Attr` is attached to.
        /// </summary>
        Task<NodeInfo> GetOwnerElement(GetOwnerElementRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the Document proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IDocumentCommands : IRpcService
    {
        /// <summary>
        /// Creates a regular event in the browser.
        /// </summary>
        Task<EventId> CreateDomEvent(CreateEventRequest request);
        /// <summary>
        /// Creates a custom event in the browser.
        /// </summary>
        Task<EventId> CreateDomCustomEvent(CreateCustomEventRequest request);
        /// <summary>
        /// Creates a mouse event in the browser.
        /// </summary>
        Task<EventId> CreateDomMouseEvent(CreateMouseEventRequest request);
        /// <summary>
        /// Creates a wheel event in the browser.
        /// </summary>
        Task<EventId> CreateDomWheelEvent(CreateWheelEventRequest request);
        /// <summary>
        /// Creates a key event in the browser.
        /// </summary>
        Task<EventId> CreateDomKeyEvent(CreateKeyEventRequest request);
        /// <summary>
        /// Returns the Element that is the root element of the document
        /// (for example, the <html> element for HTML documents).
        /// </summary>
        Task<NodeInfo> GetDocumentElement(FrameId request);
        /// <summary>
        /// Gets the document's base URI. If there is no base tag in the document,
        /// returns the document's URL as the base URI.
        /// </summary>
        Task<StringValue> GetBaseUri(FrameId request);
        /// <summary>
        /// Creates a text node in the browser.
        /// </summary>
        Task<NodeInfo> CreateTextNode(CreateTextNodeRequest request);
        /// <summary>
        /// Creates an element with a given tag name in the browser.
        /// </summary>
        Task<NodeInfo> CreateElement(CreateElementRequest request);
        /// <summary>
        /// Returns the Element within this Document that currently has focus.
        /// </summary>
        Task<NodeInfo> GetFocusedElement(FrameId request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the Element proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IElementCommands : IRpcService
    {
        /// <summary>
        /// Returns the value of a given attribute of the element.
        /// </summary>
        Task<StringValue> GetAttribute(GetAttributeRequest request);
        /// <summary>
        /// Set an attribute with a given name and value.
        /// </summary>
        Task<Empty> SetAttribute(SetAttributeRequest request);
        /// <summary>
        /// Removes an attribute with a given name.
        /// </summary>
        Task<Empty> RemoveAttribute(RemoveAttributeRequest request);
        /// <summary>
        /// Returns `true` if the element has the attribute with the given name.
        /// </summary>
        Task<BoolValue> HasAttribute(HasAttributeRequest request);
        /// <summary>
        /// Returns an array of all attributes of the element.
        /// </summary>
        Task<GetAttributesResponse> GetAttributes(GetAttributesRequest request);
        /// <summary>
        /// Returns a list of all attributes represented by `NodeInfo`s of the element.
        /// </summary>
        Task<NodeInfoList> GetAttributeNodes(GetAttributeNodesRequest request);
        /// <summary>
        /// Gets the markup of the element's content.
        /// </summary>
        Task<StringValue> GetInnerHtml(GetInnerHtmlRequest request);
        /// <summary>
        /// Parses the given string of markup and replaces it with the result.
        /// </summary>
        Task<BoolValue> SetInnerHtml(SetInnerHtmlRequest request);
        /// <summary>
        /// Returns the element as markup.
        /// </summary>
        Task<StringValue> GetOuterHtml(GetOuterHtmlRequest request);
        /// <summary>
        /// Parses the given string of markup and replaces the entire element with the result.
        /// </summary>
        Task<BoolValue> SetOuterHtml(SetOuterHtmlRequest request);
        /// <summary>
        /// Returns the element's text.
        /// </summary>
        Task<StringValue> GetInnerText(GetInnerTextRequest request);
        /// <summary>
        /// Sets the element's text.
        /// </summary>
        Task<BoolValue> SetInnerText(SetInnerTextRequest request);
        /// <summary>
        /// Returns the size of an element and its position relative to the main render view.
        /// </summary>
        Task<DotNetBrowser.Ui.Internal.Rpc.Rect> GetBoundingClientRect(GetBoundingClientRectRequest request);
        /// <summary>
        /// Sets the input focus on the element
        /// </summary>
        Task<Empty> Focus(FocusRequest request);
        /// <summary>
        /// Removes the input focus from the element.
        /// </summary>
        Task<Empty> Blur(BlurRequest request);
        /// <summary>
        /// Scrolls the specified Element into the visible area of the browser window.
        /// </summary>
        Task<Empty> ScrollIntoView(ScrollIntoViewRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the FormControlElement proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IFormControlElementCommands : IRpcService
    {
        /// <summary>
        /// Defines whether the control element (such as a text field) is enabled.
        /// </summary>
        Task<BoolValue> IsEnabled(IsEnabledRequest request);
        /// <summary>
        /// Returns a value of the control.
        /// </summary>
        Task<StringValue> GetValue(GetValueRequest request);
        /// <summary>
        /// Sets a value to the control.
        /// </summary>
        Task<Empty> SetValue(SetValueRequest request);
        /// <summary>
        /// Returns the `FormElement` that owns the form control or `null` if the form
        /// control is not associated with any `FormElement`.
        /// </summary>
        Task<NodeInfo> GetForm(GetFormRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the FormElement proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IFormElementCommands : IRpcService
    {
        /// <summary>
        /// Returns an absolute URL to the form's action.
        /// </summary>
        Task<StringValue> GetAction(GetActionRequest request);
        /// <summary>
        /// Returns a list of elements that are controls of the form.
        /// </summary>
        Task<NodeInfoList> GetControls(GetControlsRequest request);
        /// <summary>
        /// Returns the method used to submit the form.
        /// </summary>
        Task<StringValue> GetMethod(GetMethodRequest request);
        /// <summary>
        /// Returns a descriptive name attribute of the form, or `null` if there is
        /// no name.
        /// </summary>
        Task<StringValue> GetName(GetNameRequest request);
        /// <summary>
        /// Resets form controls to their initial values.
        /// </summary>
        Task<Empty> Reset(ResetRequest request);
        /// <summary>
        /// Submits the form.
        /// </summary>
        Task<Empty> Submit(SubmitRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the FrameElement proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IFrameElementCommands : IRpcService
    {
        /// <summary>
        /// Returns a FrameInfo that contains information about the specified frameElement.
        /// </summary>
        Task<GetFrameResponse> GetFrame(GetFrameRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the ImageElement proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IImageElementCommands : IRpcService
    {
        /// <summary>
        /// Returns the contents of the image as a Bitmap.
        /// </summary>
        Task<DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetImageContents(GetImageContentsRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the InputElement proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IInputElementCommands : IRpcService
    {
        /// <summary>
        /// Returns `true` if the element is a checkbox.
        /// </summary>
        Task<BoolValue> IsCheckbox(IsCheckboxRequest request);
        /// <summary>
        /// Returns `true` if the element is a radio button.
        /// </summary>
        Task<BoolValue> IsRadioButton(IsRadioButtonRequest request);
        /// <summary>
        /// Returns `true` if the element is an email field.
        /// </summary>
        Task<BoolValue> IsEmailField(IsEmailFieldRequest request);
        /// <summary>
        /// Returns `true` if the element is a password field.
        /// </summary>
        Task<BoolValue> IsPasswordField(IsPasswordFieldRequest request);
        /// <summary>
        /// Returns `true` if the element is a text field.
        /// </summary>
        Task<BoolValue> IsTextField(IsTextFieldRequest request);
        /// <summary>
        /// Returns `true` if the element allows the user to select one or more
        /// local files.
        /// </summary>
        Task<BoolValue> IsFile(IsFileRequest request);
        /// <summary>
        /// Returns `true` if the element allows the user to select one or more
        /// local files.
        /// </summary>
        Task<BoolValue> IsMultipleFile(IsMultipleFileRequest request);
        /// <summary>
        /// Returns the runtime state of an element: `checked` (check boxes and radio 
        /// buttons), `selected` (select options), etc.
        /// </summary>
        Task<BoolValue> IsChecked(IsCheckedRequest request);
        /// <summary>
        /// Sets the runtime state of an element: `checked` (check boxes and radio buttons), 
        /// `selected` (select options), etc.
        /// </summary>
        Task<Empty> SetChecked(SetCheckedRequest request);
        /// <summary>
        /// Returns `true` if the element is a text field: password, search, text.
        /// </summary>
        Task<BoolValue> IsText(IsTextRequest request);
        /// <summary>
        /// Sets a path to the one or more local files.
        /// </summary>
        Task<Empty> SetFile(SetFileRequest request);
        /// <summary>
        /// Returns a path to the one or more local files.
        /// </summary>
        Task<FilePathList> GetFiles(GetFilesRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the Node proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface INodeCommands : IRpcService
    {
        Task<NodeInfo> GetDocument(GetDocumentRequest request);
        /// <summary>
        /// Returns the name of the node.
        /// </summary>
        Task<StringValue> GetNodeName(GetNodeNameRequest request);
        /// <summary>
        /// Returns the text contained in the node (the exact meaning of this content 
        /// vary with node types: `null` for `Element`, the result of the XPath
        /// expression for `TextNode`).
        /// </summary>
        Task<StringValue> GetNodeValue(GetNodeValueRequest request);
        /// <summary>
        /// Sets the text contained in this node (the exact meaning of this content vary
        /// with node types: `null` for `Element`, the result of the XPath expression
        /// for `TextNode`).
        /// </summary>
        Task<Empty> SetNodeValue(SetNodeValueRequest request);
        /// <summary>
        /// Returns parent of this node or `null`.
        /// </summary>
        Task<NodeInfo> GetParent(GetParentRequest request);
        /// <summary>
        /// Returns a list that contains all children of the node.
        /// </summary>
        Task<NodeInfoList> GetChildren(GetChildrenRequest request);
        /// <summary>
        /// Returns the node following this one as children of the same parent or `null`
        /// if this node has no parent or no following children.
        /// </summary>
        Task<NodeInfo> GetNextSibling(GetNextSiblingRequest request);
        /// <summary>
        /// Returns the node preceding this one as children of the same parent or `null`
        /// if this node has no parent or no preceding children.
        /// </summary>
        Task<NodeInfo> GetPreviousSibling(GetPreviousSiblingRequest request);
        /// <summary>
        /// Simulates a mouse click on the element.
        /// </summary>
        Task<Empty> Click(ClickRequest request);
        /// <summary>
        /// Inserts the node for child just after the node for refChild parameter
        /// in the list of children of this node.
        /// </summary>
        Task<BoolValue> InsertChild(InsertChildRequest request);
        /// <summary>
        /// Replaces the old child node with the specified new child node in the list
        /// of children of this node.
        /// </summary>
        Task<BoolValue> ReplaceChild(ReplaceChildRequest request);
        /// <summary>
        /// Removes specified node from the list of children of this node.
        /// </summary>
        Task<BoolValue> RemoveChild(RemoveChildRequest request);
        /// <summary>
        /// Appends specified node in the end of the list of children of this node.
        /// </summary>
        Task<BoolValue> AppendChild(AppendChildRequest request);
        /// <summary>
        /// Returns the text content of a node and its descendants.
        /// </summary>
        Task<StringValue> GetTextContent(GetTextContentRequest request);
        /// <summary>
        /// Sets the text content of a node and its descendants.
        /// </summary>
        Task<Empty> SetTextContent(SetTextContentRequest request);
        /// <summary>
        /// Returns XPath result object that represents the evaluated XPath 
        /// expression.
        /// </summary>
        Task<XPathResponse> Evaluate(EvaluateRequest request);
        /// <summary>
        /// Returns a list of children with the given tag name that occur at any
        /// level below this node. The results are sorted in the document order.
        /// </summary>
        Task<NodeInfoList> GetElementsByTagName(GetElementsByTagNameRequest request);
        /// <summary>
        /// Returns a list of children with the given name that occur at any level
        /// below this node. The results are sorted in the document order.
        /// </summary>
        Task<NodeInfoList> GetElementsByName(GetElementsByNameRequest request);
        /// <summary>
        /// Returns a list of children with the given class that occur at any level
        /// below this node. The results are sorted in the document order.
        /// </summary>
        Task<NodeInfoList> GetElementsByClassName(GetElementsByClassNameRequest request);
        /// <summary>
        /// Returns a list of children that match the specified CSS selector. The
        /// results are sorted in the document order.
        /// </summary>
        Task<NodeInfoList> GetElementsByCssSelector(GetElementsByCssSelectorRequest request);
        /// <summary>
        /// Returns the XPath expression that uniquely identifies the node within a 
        /// Document.
        /// </summary>
        Task<StringValue> GetXPath(GetXPathRequest request);
        /// <summary>
        /// Compares the position of the current node against another node.
        /// </summary>
        Task<DocumentPositionsValue> CompareDocumentPosition(CompareDocumentPositionRequest request);
        Task<Empty> Close(CloseNodeRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the OptionElement proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IOptionElementCommands : IRpcService
    {
        /// <summary>
        /// Returns `true` if the option is selected.
        /// </summary>
        Task<BoolValue> IsSelected(IsSelectedRequest request);
        /// <summary>
        /// Sets the option's selection state.
        /// </summary>
        Task<Empty> SetSelected(SetSelectedRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the SelectElement proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface ISelectElementCommands : IRpcService
    {
        /// <summary>
        /// Returns a list of all options of the select.
        /// </summary>
        Task<NodeInfoList> GetOptions(GetOptionsRequest request);
        /// <summary>
        /// Returns `true` if more than one option can be selected at once.
        /// </summary>
        Task<BoolValue> IsMultiple(IsMultipleRequest request);
        /// <summary>
        /// Sets whether more than one option can be selected at once.
        /// </summary>
        Task<Empty> SetMultiple(SetMultipleRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the WebStorage proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IWebStorageCommands : IRpcService
    {
        /// <summary>
        /// Returns the key's length.
        /// </summary>
        Task<GetLengthResponse> GetLength(GetLengthRequest request);
        /// <summary>
        /// Returns the key's name.
        /// </summary>
        Task<GetKeyResponse> GetKey(GetKeyRequest request);
        /// <summary>
        /// Returns the item's value by its name.
        /// </summary>
        Task<GetItemResponse> GetItem(GetItemRequest request);
        /// <summary>
        /// Sets the item's value by its key.
        /// </summary>
        Task<SetItemResponse> SetItem(SetItemRequest request);
        /// <summary>
        /// Removes the item by its key.
        /// </summary>
        Task<RemoveItemResponse> RemoveItem(RemoveItemRequest request);
        /// <summary>
        /// Removes all session or local storage items
        /// </summary>
        Task<ClearStorageResponse> Clear(ClearStorageRequest request);
    }
    /// <summary>
    /// A description of the necessary API a client would need to call operations
    /// of the XPathResult proto definition.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IXPathResultCommands : IRpcService
    {
        /// <summary>
        /// Iterates the next node. If boolean status is true then node value exists.
        /// </summary>
        Task<IterateNextResponse> IterateNext(XPathResultInfo request);
        /// <summary>
        /// Returns the number of evaluated result.
        /// </summary>
        Task<XPathNumberResponse> GetNumber(XPathResultInfo request);
        /// <summary>
        /// Returns the string of evaluated result.
        /// </summary>
        Task<XPathStringResponse> GetString(XPathResultInfo request);
        /// <summary>
        /// Returns the boolean of evaluated result.
        /// </summary>
        Task<XPathBooleanResponse> GetBoolean(XPathResultInfo request);
        /// <summary>
        /// Returns the node info of evaluated result.
        /// </summary>
        Task<XPathNodeResponse> GetSingleNode(XPathResultInfo request);
        /// <summary>
        /// Returns a list of snapshot node info.
        /// </summary>
        Task<XPathSnapshotNodesResponse> GetSnapshotNodes(XPathResultInfo request);
    }
}
#region Enums

namespace DotNetBrowser.Dom.Event.Internal.Rpc
{
    /// <summary>
    /// Enum of the key event types.
    /// </summary>
    internal enum KeyEventType
    {
        [OriginalName("KEY_EVENT_TYPE_UNSPECIFIED")] Unspecified = 0,
        [OriginalName("KEY_UP")] KeyUp = 1,
        [OriginalName("KEY_DOWN")] KeyDown = 2,
        [OriginalName("KEY_PRESS")] KeyPress = 3,
    }
}
namespace DotNetBrowser.Dom.Internal.Rpc
{
    /// <summary>
    /// The document position.
    /// </summary>
    internal enum DocumentPosition
    {
        [OriginalName("DOCUMENT_POSITION_UNSPECIFIED")] Unspecified = 0,
        [OriginalName("DISCONNECTED")] Disconnected = 1,
        [OriginalName("PRECEDING")] Preceding = 2,
        [OriginalName("FOLLOWING")] Following = 4,
        [OriginalName("CONTAINS")] Contains = 8,
        [OriginalName("CONTAINED_BY")] ContainedBy = 16,
        [OriginalName("IMPLEMENTATION_SPECIFIC")] ImplementationSpecific = 32,
    }
    /// <summary>
    /// The storage type.
    /// </summary>
    internal enum StorageType
    {
        [OriginalName("SESSION")] Session = 0,
        [OriginalName("LOCAL")] Local = 1,
    }
    /// <summary>
    /// The XPath result type.
    /// </summary>
    internal enum XPathResultType
    {
        [OriginalName("XPATH_RESULT_TYPE_UNSPECIFIED")] Unspecified = 0,
        [OriginalName("ANY")] Any = 1,
        [OriginalName("NUMBER")] Number = 2,
        [OriginalName("STRING")] String = 3,
        [OriginalName("BOOLEAN")] Boolean = 4,
        [OriginalName("UNORDERED_NODE_ITERATOR")] UnorderedNodeIterator = 5,
        [OriginalName("ORDERED_NODE_ITERATOR")] OrderedNodeIterator = 6,
        [OriginalName("UNORDERED_NODE_SNAPSHOT")] UnorderedNodeSnapshot = 7,
        [OriginalName("ORDERED_NODE_SNAPSHOT")] OrderedNodeSnapshot = 8,
        [OriginalName("ANY_UNORDERED_NODE")] AnyUnorderedNode = 9,
        [OriginalName("FIRST_ORDERED_NODE")] FirstOrderedNode = 10,
    }
}
namespace DotNetBrowser.Dom.Events
{
    internal enum KeyEventType {
      KeyUp = 1,
      KeyDown = 2,
      KeyPress = 3,
    }

}
#endregion
