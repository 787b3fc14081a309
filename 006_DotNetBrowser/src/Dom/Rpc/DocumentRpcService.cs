/*
 * Wraps the document commands for one node in one frame. Each member builds a request carrying
 * FrameId and blocks on WaitResult until the page answers. It returns raw NodeInfo or EventId
 * values, which callers turn into objects.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using DotNetBrowser.Dom.Event.Internal.Rpc;

namespace DotNetBrowser.Dom.Rpc
{
    /// <summary>
    /// The calls of a DOM document: its elements and the nodes and events it creates.
    /// </summary>
    internal class DocumentRpcService : RpcServiceBase<IDocumentCommands, IDocumentCallbacks>, IDocumentCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId NodeId { get; }

        public DocumentRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : base(connection,
                   new DocumentCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)),
                   new DocumentCallbacks(), true)
        {
            NodeId = nodeId;
            FrameId = frameId;
            // This must follow the base constructor, so callback calls on this service reach this
            // object.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// These three reads send only the FrameId, so they name the frame's document and not this
        /// node.
        /// </summary>
        public string BaseUri => Commands.GetBaseUri(FrameId).WaitResult().Value;

        public NodeInfo DocumentElement => Commands.GetDocumentElement(FrameId).WaitResult();

        public NodeInfo FocusedElement => Commands.GetFocusedElement(FrameId).WaitResult();

        /// <summary>
        /// The new element's NodeInfo is returned unwrapped; the caller decides how to wrap it.
        /// </summary>
        public NodeInfo CreateElement(string tagName) =>
            Commands.CreateElement(new CreateElementRequest {FrameId = FrameId, TagName = tagName}).WaitResult();

        public NodeInfo CreateTextNode(string text) =>
            Commands.CreateTextNode(new CreateTextNodeRequest {FrameId = FrameId, Text = text}).WaitResult();

        /// <summary>
        /// Only an id for the created event comes back, not an event object.
        /// </summary>
        public EventId CreateEvent(EventType type, EventParams parameters) =>
            Commands.CreateDomEvent(new CreateEventRequest {FrameId = FrameId, EventType = type, EventParams = parameters})
                    .WaitResult();

        public EventId CreateMouseEvent(EventType type, MouseEventParams parameters) =>
            Commands.CreateDomMouseEvent(new CreateMouseEventRequest
            {
                FrameId = FrameId, EventType = type, MouseEventParams = parameters
            }).WaitResult();

        /// <summary>
        /// Key events use their own KeyEventType enum instead of the shared EventType used by the
        /// other two factories.
        /// </summary>
        public EventId CreateKeyEvent(KeyEventType type, KeyEventParams parameters) =>
            Commands.CreateDomKeyEvent(new CreateKeyEventRequest
            {
                FrameId = FrameId, KeyEventType = type, KeyEventParams = parameters
            }).WaitResult();
    }
}
