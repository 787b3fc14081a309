/*
 * Exposes one DOM node's tree navigation, name, value, text, XPath, click, document lookup, tree
 * edits and element searches as remote calls. Each member builds a request from the stored FrameId
 * and NodeId plus its own arguments, sends it through Commands and returns either the reply or one
 * field of it. Related nodes come back as NodeInfo values, which the caller maps to node objects.
 * Tree edits return the page's bool answer. No state is kept beyond the two ids, so every read
 * fetches its value anew.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;

namespace DotNetBrowser.Dom.Rpc
{
    /// <summary>
    /// The calls of a DOM node: tree, names, values, text, XPath and searches. Each call blocks until the
    /// page answers.
    /// </summary>
    internal class NodeRpcService : RpcServiceBase<INodeCommands, INodeCallbacks>, INodeCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId NodeId { get; }

        public NodeRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : base(connection,
                   new NodeCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)),
                   new NodeCallbacks(), true)
        {
            NodeId = nodeId;
            FrameId = frameId;
            // Routes callbacks for this service to this instance.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// The reply is itself the NodeInfo, so no field is unwrapped, unlike the string reads that
        /// take Value.
        /// </summary>
        public NodeInfo Parent =>
            Commands.GetParent(new GetParentRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult();

        public IEnumerable<NodeInfo> Children =>
            Commands.GetChildren(new GetChildrenRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().NodeInfo;

        public NodeInfo NextSibling =>
            Commands.GetNextSibling(new GetNextSiblingRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult();

        public NodeInfo PreviousSibling =>
            Commands.GetPreviousSibling(new GetPreviousSiblingRequest {FrameId = FrameId, NodeId = NodeId})
                    .WaitResult();

        public string NodeName =>
            Commands.GetNodeName(new GetNodeNameRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public string NodeValue
        {
            get => Commands.GetNodeValue(new GetNodeValueRequest {FrameId = FrameId, NodeId = NodeId})
                           .WaitResult().Value;
            // The new value travels in the request as given, and the setter returns only after the
            // reply arrives.
            set => Commands.SetNodeValue(new SetNodeValueRequest {FrameId = FrameId, NodeId = NodeId, NodeValue = value})
                           .WaitResult();
        }

        public string TextContent
        {
            get => Commands.GetTextContent(new GetTextContentRequest {FrameId = FrameId, NodeId = NodeId})
                           .WaitResult().Value;
            set => Commands.SetTextContent(new SetTextContentRequest
            {
                FrameId = FrameId, NodeId = NodeId, TextContent = value
            }).WaitResult();
        }

        public string XPath =>
            Commands.GetXPath(new GetXPathRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        /// <summary>
        /// Unlike the other calls, this one also needs a PageContextId from the caller.
        /// </summary>
        public NodeInfo GetDocument(PageContextId pageContextId) =>
            Commands.GetDocument(new GetDocumentRequest {FrameId = FrameId, NodeId = NodeId, PageContextId = pageContextId})
                    .WaitResult();

        public void Click() => Commands.Click(new ClickRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult();

        /// <summary>
        /// The other node is sent with this node's FrameId, so both nodes are taken to be in the
        /// same frame. The reply is a list of positions, because one relation can set several
        /// flags: an ancestor, for example, is both preceding and containing.
        /// </summary>
        public IEnumerable<Internal.Rpc.DocumentPosition> CompareDocumentPosition(NodeId otherNodeId) =>
            Commands.CompareDocumentPosition(new CompareDocumentPositionRequest
            {
                FrameNode = new FrameNode {FrameId = FrameId, NodeId = NodeId},
                OtherFrameNode = new FrameNode {FrameId = FrameId, NodeId = otherNodeId}
            }).WaitResult().Value;

        /// <summary>
        /// Returns the raw XPathResponse; building an XPathResult from it is left to the caller.
        /// </summary>
        public XPathResponse Evaluate(string expression, XPathResultType type) =>
            Commands.Evaluate(new EvaluateRequest {FrameId = FrameId, NodeId = NodeId, Expression = expression, Type = type})
                    .WaitResult();

        /// <summary>
        /// The child id is paired with this node's FrameId, so it refers to a node in the same
        /// frame.
        /// </summary>
        public bool AppendChild(NodeId child) =>
            Commands.AppendChild(new AppendChildRequest {FrameId = FrameId, NodeId = NodeId, ChildNodeId = child})
                    .WaitResult().Value;

        /// <summary>
        /// The node is placed under this node, in front of before; both ids are sent with this
        /// node's FrameId.
        /// </summary>
        public bool InsertChild(NodeId node, NodeId before) =>
            Commands.InsertChild(new InsertChildRequest
            {
                FrameId = FrameId, NodeId = NodeId, InsertNodeId = node, BeforeNodeId = before
            }).WaitResult().Value;

        public bool RemoveChild(NodeId child) =>
            Commands.RemoveChild(new RemoveChildRequest {FrameId = FrameId, NodeId = NodeId, ChildNodeId = child})
                    .WaitResult().Value;

        /// <summary>
        /// newNode takes the place of oldNode among this node's children.
        /// </summary>
        public bool ReplaceChild(NodeId newNode, NodeId oldNode) =>
            Commands.ReplaceChild(new ReplaceChildRequest
            {
                FrameId = FrameId, NodeId = NodeId, NewNodeId = newNode, OldNodeId = oldNode
            }).WaitResult().Value;

        /// <summary>
        /// Each search sends this node's ids along with its criterion and returns the matches as a
        /// sequence of NodeInfo.
        /// </summary>
        public IEnumerable<NodeInfo> GetElementsByTagName(string tagName) =>
            Commands.GetElementsByTagName(new GetElementsByTagNameRequest
            {
                FrameId = FrameId, NodeId = NodeId, TagName = tagName
            }).WaitResult().NodeInfo;

        public IEnumerable<NodeInfo> GetElementsByName(string name) =>
            Commands.GetElementsByName(new GetElementsByNameRequest {FrameId = FrameId, NodeId = NodeId, Name = name})
                    .WaitResult().NodeInfo;

        public IEnumerable<NodeInfo> GetElementsByClassName(string className) =>
            Commands.GetElementsByClassName(new GetElementsByClassNameRequest
            {
                FrameId = FrameId, NodeId = NodeId, ClassName = className
            }).WaitResult().NodeInfo;

        public IEnumerable<NodeInfo> GetElementsByCssSelector(string cssSelector) =>
            Commands.GetElementsByCssSelector(new GetElementsByCssSelectorRequest
            {
                FrameId = FrameId, NodeId = NodeId, CssSelector = cssSelector
            }).WaitResult().NodeInfo;
    }
}
