/*
 * Represents one page-side DOM node, named by its NodeId within a frame, as a .NET object. Nearly
 * every property and method forwards a call through NodeRpcService over the frame's connection, so
 * values are asked of the page on each access and not cached. Nodes returned as NodeInfo are
 * turned into wrapper objects by DomContext. Event dispatch and listeners go through a separate
 * EventTargetRpcService, which is shared with DomEvents. Equality is by NodeId, so two wrappers of
 * the same page node compare equal.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Events;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Dom.XPath;
using DotNetBrowser.Frames;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using DomEvents = DotNetBrowser.Dom.Events.Events;
using NodeType = DotNetBrowser.Dom.NodeType;
using XPathResultType = DotNetBrowser.Dom.XPath.XPathResultType;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// A node of a frame's document: the base of documents, elements and attributes. It reaches the
    /// page through the connection of its frame, and its event listeners through <see cref="Events"/>.
    /// </summary>
    internal class Node : ObservedDisposableBase, INode
    {
        private readonly NodeRpcService nodeRpcService;
        private readonly EventTargetRpcService eventTargetRpcService;
        private readonly DomEvents events;

        /// <summary>
        /// NodeInfo and DomContext must be assigned first, because NodeId, FrameId and Connection
        /// read them while the services are built.
        /// </summary>
        internal Node(NodeInfo nodeInfo, DomContext domContext)
        {
            NodeInfo = nodeInfo;
            DomContext = domContext;
            nodeRpcService = new NodeRpcService(NodeId, FrameId, Connection);
            eventTargetRpcService = new EventTargetRpcService(NodeId, FrameId, Connection);
            // The events object is given the same eventTargetRpcService that DispatchEvent uses.
            events = new DomEvents(DomContext, eventTargetRpcService);
        }

        internal NodeInfo NodeInfo { get; }

        internal NodeId NodeId => NodeInfo.NodeId;

        internal FrameId FrameId => DomContext.Frame.Id;

        internal IConnection Connection => DomContext.Frame.Connection;

        internal DomContext DomContext { get; }

        public IFrame Frame => DomContext.Frame;

        /// <summary>
        /// A new collection is built on every read; it holds no snapshot of the children.
        /// </summary>
        public INodeCollection Children => new NodeCollection(this, nodeRpcService);

        /// <summary>
        /// The page is asked for the document of the page context taken from this node's id.
        /// </summary>
        public IDocument Document => DomContext.CreateNode<IDocument>(nodeRpcService.GetDocument(NodeId.PageContextId));

        public INode NextSibling => DomContext.CreateNode(nodeRpcService.NextSibling);

        public INode PreviousSibling => DomContext.CreateNode(nodeRpcService.PreviousSibling);

        public INode Parent => DomContext.CreateNode(nodeRpcService.Parent);

        public string NodeName => nodeRpcService.NodeName;

        public string NodeValue
        {
            get => nodeRpcService.NodeValue;
            set => nodeRpcService.NodeValue = value;
        }

        public string TextContent
        {
            get => nodeRpcService.TextContent;
            set => nodeRpcService.TextContent = value;
        }

        /// <summary>
        /// The type is cast from the NodeInfo captured at construction, so reading it makes no call
        /// to the page.
        /// </summary>
        public NodeType Type => (NodeType) NodeInfo.NodeType;

        public string XPath => nodeRpcService.XPath;

        public IEvents Events => events;

        public void Click()
        {
            nodeRpcService.Click();
        }

        public DocumentPosition CompareDocumentPosition(INode otherNode)
        {
            Validations.Object.NotNull(otherNode, nameof(otherNode));
            // The cast means otherNode must be a Node from this library; any other INode
            // implementation throws InvalidCastException.
            return nodeRpcService.CompareDocumentPosition(((Node) otherNode).NodeId).ToPublic();
        }

        /// <exception cref="XPathException">Thrown if the page cannot evaluate the expression.</exception>
        public IXPathResult Evaluate(string expression, XPathResultType type = XPathResultType.Any)
        {
            Validations.String.NotNullOrWhitespace(expression, nameof(expression));
            // The public result type is cast by numeric value to the RPC enum, so the two enums
            // must keep matching values.
            var response = nodeRpcService.Evaluate(expression, (Internal.Rpc.XPathResultType) type);
            // The response carries either an error message or a result; an error becomes an
            // XPathException instead of a result object.
            if (response.ValueCase == XPathResponse.ValueOneofCase.ErrorMessage)
            {
                throw new XPathException(response.ErrorMessage);
            }

            return DomContext.Bind(new XPathResult(DomContext, response.EvaluationResult));
        }

        public bool DispatchEvent(IEvent evt)
        {
            Validations.Object.NotNull(evt, nameof(evt));
            // The event must be an EventBase so that its Id can be sent to the page.
            return eventTargetRpcService.DispatchEvent(((EventBase) evt).Id);
        }

        /// <summary>
        /// The page has no search by id of its own, so an id is looked up as an attribute selector.
        /// </summary>
        public IElement GetElementById(string id)
        {
            Validations.String.NotNullOrWhitespace(id, nameof(id));
            // Double quotes are escaped so the id stays inside the quoted selector value; for
            // example, a"b gives [id="a\"b"]. Null is returned when nothing matches.
            return GetElementsByCssSelector($"[id=\"{id.Replace("\"", "\\\"")}\"]").FirstOrDefault();
        }

        /// <summary>
        /// Each single lookup fetches and wraps the whole list, then takes the first element, or
        /// null when the list is empty; validation happens in the list method.
        /// </summary>
        public IElement GetElementByClassName(string className) => GetElementsByClassName(className).FirstOrDefault();

        public IElement GetElementByCssSelector(string cssSelector) => GetElementsByCssSelector(cssSelector).FirstOrDefault();

        public IElement GetElementByName(string name) => GetElementsByName(name).FirstOrDefault();

        public IElement GetElementByTagName(string tagName) => GetElementsByTagName(tagName).FirstOrDefault();

        public IEnumerable<IElement> GetElementsByClassName(string className)
        {
            Validations.String.NotNullOrWhitespace(className, nameof(className));
            // ToList makes the page call and wraps the nodes at once, so later enumeration of the
            // result does not query the page again.
            return DomContext.CreateNodes<IElement>(nodeRpcService.GetElementsByClassName(className)).ToList();
        }

        public IEnumerable<IElement> GetElementsByCssSelector(string cssSelector)
        {
            Validations.String.NotNullOrWhitespace(cssSelector, nameof(cssSelector));
            return DomContext.CreateNodes<IElement>(nodeRpcService.GetElementsByCssSelector(cssSelector)).ToList();
        }

        public IEnumerable<IElement> GetElementsByName(string name)
        {
            Validations.String.NotNullOrWhitespace(name, nameof(name));
            return DomContext.CreateNodes<IElement>(nodeRpcService.GetElementsByName(name)).ToList();
        }

        public IEnumerable<IElement> GetElementsByTagName(string tagName)
        {
            Validations.String.NotNullOrWhitespace(tagName, nameof(tagName));
            return DomContext.CreateNodes<IElement>(nodeRpcService.GetElementsByTagName(tagName)).ToList();
        }

        /// <summary>
        /// Equality rests only on NodeId, and GetHashCode uses the same id to stay consistent with
        /// it.
        /// </summary>
        public override bool Equals(object obj) => obj is Node other && NodeId.Equals(other.NodeId);

        public override int GetHashCode() => NodeId.GetHashCode();

        protected override void PerformDisposing()
        {
            // The events object is disposed before eventTargetRpcService, which it was built on.
            events.Dispose();
            eventTargetRpcService.Dispose();
            nodeRpcService.Dispose();
            base.PerformDisposing();
        }
    }
}
