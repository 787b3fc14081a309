/*
 * Wraps the element commands for one node in one frame. Every request carries both FrameId and
 * NodeId, and each member blocks on WaitResult until the page replies. Property reads make a fresh
 * call each time, and setters block the same way. A read that follows a write is therefore sent
 * only after the write's reply has arrived.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using DotNetBrowser.Ui.Internal.Rpc;

namespace DotNetBrowser.Dom.Rpc
{
    /// <summary>
    /// The calls of a DOM element: attributes, markup, text, geometry and focus.
    /// </summary>
    internal class ElementRpcService : RpcServiceBase<IElementCommands, IElementCallbacks>, IElementCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId NodeId { get; }

        public ElementRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : base(connection,
                   new ElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)),
                   new ElementCallbacks(), true)
        {
            NodeId = nodeId;
            FrameId = frameId;
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// The response's repeated NodeInfo field is returned directly, without wrapping in node
        /// objects.
        /// </summary>
        public IEnumerable<NodeInfo> AttributeNodes =>
            Commands.GetAttributeNodes(new GetAttributeNodesRequest {FrameId = FrameId, NodeId = NodeId})
                    .WaitResult().NodeInfo;

        /// <summary>
        /// The response map is copied into a new Dictionary, so changes to the returned dictionary
        /// are not sent to the page. Protobuf map keys are unique, so ToDictionary meets no
        /// duplicates.
        /// </summary>
        public Dictionary<string, string> Attributes =>
            Commands.GetAttributes(new GetAttributesRequest {FrameId = FrameId, NodeId = NodeId})
                    .WaitResult().Attributes.ToDictionary(a => a.Key, a => a.Value);

        /// <summary>
        /// The response message itself is the Rect returned.
        /// </summary>
        public Rect BoundingClientRect =>
            Commands.GetBoundingClientRect(new GetBoundingClientRectRequest {FrameId = FrameId, NodeId = NodeId})
                    .WaitResult();

        public string InnerHtml
        {
            get => Commands.GetInnerHtml(new GetInnerHtmlRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;
            // The reply is awaited and discarded, so the setter returns only after the page has
            // answered.
            set => Commands.SetInnerHtml(new SetInnerHtmlRequest {FrameId = FrameId, NodeId = NodeId, InnerHtml = value})
                           .WaitResult();
        }

        public string InnerText
        {
            get => Commands.GetInnerText(new GetInnerTextRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;
            set => Commands.SetInnerText(new SetInnerTextRequest {FrameId = FrameId, NodeId = NodeId, InnerText = value})
                           .WaitResult();
        }

        public string OuterHtml
        {
            get => Commands.GetOuterHtml(new GetOuterHtmlRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;
            set => Commands.SetOuterHtml(new SetOuterHtmlRequest {FrameId = FrameId, NodeId = NodeId, OuterHtml = value})
                           .WaitResult();
        }

        public void Blur() => Commands.Blur(new BlurRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult();

        public void Focus() => Commands.Focus(new FocusRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult();

        /// <summary>
        /// AlignTo.Top maps to true; any other member maps to false.
        /// </summary>
        public void ScrollIntoView(AlignTo alignTo) =>
            Commands.ScrollIntoView(new ScrollIntoViewRequest
            {
                FrameId = FrameId, NodeId = NodeId, AlignToTop = alignTo == AlignTo.Top
            }).WaitResult();

        /// <summary>
        /// Only the string value of the response is returned.
        /// </summary>
        public string GetAttribute(string name) =>
            Commands.GetAttribute(new GetAttributeRequest {FrameId = FrameId, NodeId = NodeId, AttributeName = name})
                    .WaitResult().Value;

        public bool HasAttribute(string name) =>
            Commands.HasAttribute(new HasAttributeRequest {FrameId = FrameId, NodeId = NodeId, AttributeName = name})
                    .WaitResult().Value;

        /// <summary>
        /// The call waits for the page's reply but returns nothing from it.
        /// </summary>
        public void RemoveAttribute(string name) =>
            Commands.RemoveAttribute(new RemoveAttributeRequest {FrameId = FrameId, NodeId = NodeId, AttributeName = name})
                    .WaitResult();

        /// <summary>
        /// The write goes to the SetAttribute command; this method's own name is PutAttribute.
        /// </summary>
        public void PutAttribute(string name, string value) =>
            Commands.SetAttribute(new SetAttributeRequest
            {
                FrameId = FrameId, NodeId = NodeId, AttributeName = name, AttributeValue = value
            }).WaitResult();
    }
}
