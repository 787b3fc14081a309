/*
 * Turns node descriptions received over RPC into .NET DOM wrappers and keeps one wrapper per node
 * id in a shared cache, so repeated lookups of the same node return the same object. CreateNode
 * dispatches on node type, and elements further on lowercase tag name, to a specialized class such
 * as a form, input or frame element, falling back to plain Element or Node. Events are built the
 * same way: their targets are resolved through the cache, and the event is bound to the context's
 * lifetime. When the owning frame is disposed, the context disposes itself, which clears the cache
 * and disposes every cached node.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Events;
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Frames;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;
using ArgumentException = System.ArgumentException;
using Attribute = DotNetBrowser.Dom.Attribute;
using EventType = DotNetBrowser.Dom.Events.EventType;
using MouseEvent = DotNetBrowser.Dom.Events.MouseEvent;
using TouchEvent = DotNetBrowser.Dom.Events.TouchEvent;
using WheelEvent = DotNetBrowser.Dom.Events.WheelEvent;

namespace DotNetBrowser.Dom
{
    /// <summary>
    ///     The DOM context.
    /// </summary>
    internal class DomContext : ObservedDisposableBase, INodeFactory
    {
        /// <summary>
        /// Maps a lowercase tag name to the method that builds its specialized element;
        /// CreateElement lowercases the incoming tag before lookup, so keys here must stay
        /// lowercase.
        /// </summary>
        private readonly IReadOnlyDictionary<string, Func<NodeInfo, Element>> tagFactoryMethods;

        /// <summary>
        ///     Gets the frame.
        /// </summary>
        public FrameRpcService Frame { get; }

        /// <summary>
        ///     Gets the JS context.
        /// </summary>
        public JsContext JsContext { get; }

        /// <summary>
        /// One wrapper per node id for the life of the context; every Create method goes through
        /// GetOrAdd here, so a node seen twice yields the same instance, and ClearCache is the only
        /// place entries are removed.
        /// </summary>
        private readonly ConcurrentDictionary<NodeId, Node> existingNodes = new ConcurrentDictionary<NodeId, Node>();

        /// <summary>
        ///     Initializes a new instance of the <see cref="DomContext" /> class.
        /// </summary>
        public DomContext(FrameRpcService frame, JsContext jsContext)
        {
            Frame = frame;
            JsContext = jsContext;
            // Ties this context to its frame: when the frame starts disposing, FrameOnDisposing
            // disposes the context, and PerformDisposing removes the handler again.
            Frame.Disposing += FrameOnDisposing;
            // Both frame and iframe map to FrameElement; any tag not listed here becomes a plain
            // Element.
            tagFactoryMethods = new Dictionary<string, Func<NodeInfo, Element>>
            {
                {"form", CreateFormElement},
                {"select", CreateSelectElement},
                {"option", CreateOptionElement},
                {"input", CreateInputElement},
                {"textarea", CreateTextAreaElement},
                {"frame", CreateFrameElement},
                {"iframe", CreateFrameElement},
                {"img", CreateImageElement}
            };
        }

        INode INodeFactory.CreateNode(NodeInfo nodeInfo)
        {
            return CreateNode(nodeInfo);
        }

        IEnumerable<INode> INodeFactory.CreateNodes(IEnumerable<NodeInfo> nodeInfos)
        {
            // Asking for INode means every non-null node passes the OfType filter, so only null
            // results are dropped.
            return CreateNodes<INode>(nodeInfos);
        }

        /// <summary>
        ///     Clears the cache.
        /// </summary>
        public void ClearCache()
        {
            // ConcurrentDictionary.Values returns a snapshot, so the nodes can still be disposed
            // after the dictionary is emptied, and clearing first keeps nodes being disposed out
            // of later lookups.
            var nodes = existingNodes.Values;
            existingNodes.Clear();
            foreach (var node in nodes) node.Dispose();
        }

        /// <summary>
        ///     Creates the node.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        public T CreateNode<T>(NodeInfo nodeInfo) where T : class, INode
        {
            // Returns null both when the info has no id and when the cached node is not of type T,
            // since the as cast never throws.
            return CreateNode(nodeInfo) as T;
        }

        /// <summary>
        ///     Creates the nodes.
        /// </summary>
        /// <param name="nodeInfos">The node information.</param>
        public IEnumerable<T> CreateNodes<T>(IEnumerable<NodeInfo> nodeInfos) where T : class, INode
        {
            // The LINQ query is deferred, so CreateNode runs on each enumeration while the cache
            // keeps the instances the same; OfType drops null results and nodes that are not T, so
            // the output may be shorter than the input.
            return nodeInfos.Select(CreateNode).OfType<T>();
        }

        /// <inheritdoc />
        protected override void PerformDisposing()
        {
            // Unsubscribing first releases the frame's reference to this handler, then all cached
            // nodes are disposed before base disposal.
            Frame.Disposing -= FrameOnDisposing;
            ClearCache();
            base.PerformDisposing();
        }

        /// <summary>
        ///     Ensures that a temporary object is disposed if the DomContext
        ///     or its Frame is disposed.
        /// 
        ///     No-op if `disposable` is `null`
        /// </summary>
        internal T Bind<T>(T disposable) where T : class, IDisposable
        {
            // Null passes straight through, which lets CreateEvent return null for unrecognized
            // event kinds without a special case.
            if (disposable == null)
            {
                return null;
            }

            // The local handler captures the object and removes itself from Disposing before
            // disposing it, so each bound object is disposed once by this handler.
            void Disposer(object sender, EventArgs args)
            {
                Disposing -= Disposer;
                disposable.Dispose();
            }

            // Each call adds one handler to this context's Disposing event.
            Disposing += Disposer;
            return disposable;
        }

        /// <summary>
        ///     Creates the document.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        internal Document CreateDocument(NodeInfo nodeInfo)
        {
            // Uses the same cache as CreateNode; if this id was first cached as another node
            // class, the cast throws, so an id is expected to keep its node kind.
            return CheckIsNode(nodeInfo)
                   ? (Document) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new Document(nodeInfo, this))
                   : null;
        }

        /// <summary>
        ///     Create the event.
        /// </summary>
        /// <param name="request">The event request.</param>
        internal EventBase CreateEvent(ProcessEvent.Types.Request request)
        {
            var type = new EventType(request.EventType.Value);
            var phase = request.EventPhase.ToPublic();
            // Current target and target both go through CreateNode, so they are the cached
            // wrappers for those ids, or null when the request carries no id.
            IEventTarget currentTarget = CreateNode(request.CurrentTarget);
            IEventTarget target = CreateNode(request.Target);
            EventBase eventBase = null;
            // KindCase selects the event class, and each branch passes the matching payload from
            // the request's oneof.
            if (request.KindCase == ProcessEvent.Types.Request.KindOneofCase.Event)
            {
                eventBase = new EventBase(this, request.EventId, type, currentTarget, target, phase, request.Event);
            }
            else if (request.KindCase == ProcessEvent.Types.Request.KindOneofCase.KeyEvent)
            {
                eventBase = new KeyEvent(this, request.EventId, type, currentTarget, target, phase, request.KeyEvent);
            }
            else if (request.KindCase == ProcessEvent.Types.Request.KindOneofCase.MouseEvent)
            {
                eventBase = new MouseEvent(this, request.EventId, type, currentTarget, target, phase, request.MouseEvent);
            }
            else if (request.KindCase == ProcessEvent.Types.Request.KindOneofCase.UiEventModifier)
            {
                eventBase = new UiKeyEventModifier(this, request.EventId, type, currentTarget, target, phase,
                    request.UiEventModifier);
            }
            else if (request.KindCase == ProcessEvent.Types.Request.KindOneofCase.WheelEvent)
            {
                eventBase = new WheelEvent(this, request.EventId, type, currentTarget, target, phase, request.WheelEvent);
            }
            else if (request.KindCase == ProcessEvent.Types.Request.KindOneofCase.TouchEvent)
            {
                eventBase = new TouchEvent(this, request.EventId, type, currentTarget, target, phase, request.TouchEvent);
            }
            else if (request.KindCase == ProcessEvent.Types.Request.KindOneofCase.CustomEvent)
            {
                eventBase = new CustomEvent(this, request.EventId, type, currentTarget, target, phase, request.CustomEvent);
            }
            else
            {
                // Unknown or unset kinds only log a warning; eventBase stays null and the method
                // returns null.
                LoggerProvider.GetBrowserLogger().Warning("Unable to unwrap DOM event: {0}", request);
            }

            // Bound events are disposed together with the context, even if the caller never
            // disposes them.
            return Bind(eventBase);
        }

        /// <summary>
        ///     Creates the node.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        internal Node CreateNode(NodeInfo nodeInfo)
        {
            // Null info or a missing id means no node, and callers get null rather than an
            // exception.
            if (!CheckIsNode(nodeInfo))
            {
                return null;
            }

            // Element, document and attribute nodes get their own classes; every other node type
            // falls through to a plain cached Node.
            switch (nodeInfo.NodeType)
            {
                case Internal.Rpc.NodeType.ElementNode:
                    return CreateElement(nodeInfo);
                case Internal.Rpc.NodeType.DocumentNode:
                    return CreateDocument(nodeInfo);
                case Internal.Rpc.NodeType.AttributeNode:
                    return CreateAttribute(nodeInfo);
            }

            return existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new Node(nodeInfo, this));
        }

        private static bool CheckIsNode(NodeInfo nodeInfo)
        {
            // A node counts as present only when both the info and its id are non-null.
            return nodeInfo?.NodeId != null;
        }

        private static bool CheckNodeIsElement(NodeInfo nodeInfo)
        {
            // Returns false for absent info but throws ArgumentException when an existing node is
            // not an element, so an Element is never built from, for example, a document node.
            if (CheckIsNode(nodeInfo))
            {
                if (nodeInfo.NodeType != Internal.Rpc.NodeType.ElementNode)
                {
                    throw new ArgumentException("Node type is not ElementNode: " + nodeInfo);
                }

                return true;
            }

            return false;
        }

        private Attribute CreateAttribute(NodeInfo nodeInfo)
        {
            // Checks the id's numeric Value instead of calling CheckIsNode, so an id whose Value
            // is 0 also yields null.
            return nodeInfo != null && nodeInfo.NodeId.Value != 0
                   ? (Attribute) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new Attribute(nodeInfo, this))
                   : null;
        }

        private Element CreateElement(NodeInfo nodeInfo)
        {
            if (!CheckNodeIsElement(nodeInfo))
            {
                return null;
            }

            // Lowercased with the invariant culture so that, for example, a tag reported as INPUT
            // or Input still reaches CreateInputElement.
            var tagName = nodeInfo.TagName.ToLowerInvariant();
            if (!tagFactoryMethods.TryGetValue(tagName, out var creator))
            {
                // Tags without a specialized class are cached as plain Element.
                return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new Element(nodeInfo, this));
            }

            // Each creator does its own GetOrAdd, so the specialized instance is the one that gets
            // cached.
            return creator(nodeInfo);
        }

        private Element CreateFormElement(NodeInfo nodeInfo)
        {
            return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new FormElement(nodeInfo, this));
        }

        private Element CreateFrameElement(NodeInfo nodeInfo)
        {
            // Shared by the frame and iframe tags.
            return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new FrameElement(nodeInfo, this));
        }

        private Element CreateImageElement(NodeInfo nodeInfo)
        {
            return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new ImageElement(nodeInfo, this));
        }
        
        private Element CreateInputElement(NodeInfo nodeInfo)
        {
            return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new InputElement(nodeInfo, this));
        }

        private Element CreateOptionElement(NodeInfo nodeInfo)
        {
            return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new OptionElement(nodeInfo, this));
        }

        private Element CreateSelectElement(NodeInfo nodeInfo)
        {
            return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new SelectElement(nodeInfo, this));
        }

        private Element CreateTextAreaElement(NodeInfo nodeInfo)
        {
            return (Element) existingNodes.GetOrAdd(nodeInfo.NodeId, ni => new TextAreaElement(nodeInfo, this));
        }

        private void FrameOnDisposing(object sender, EventArgs e)
        {
            // Removes itself first, then disposes the context; the second removal in
            // PerformDisposing does nothing, since removing an absent handler is a no-op.
            Frame.Disposing -= FrameOnDisposing;
            Dispose();
        }
    }
}
