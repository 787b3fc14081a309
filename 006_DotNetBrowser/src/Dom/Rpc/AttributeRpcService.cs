/*
 * Represents one attribute node as an RPC service over a connection, addressed by its frame and
 * node ids, and offers a blocking query for the element that owns it.
 */
using DotNetBrowser.Dom;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;

namespace DotNetBrowser.Dom.Rpc
{
    internal class AttributeRpcService : RpcServiceBase<IAttributeCommands, IAttributeCallbacks>, IAttributeCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId  NodeId  { get; }

        /// <summary>
        /// Each read sends a new GetOwnerElement request with this service's ids and blocks until
        /// the reply arrives; nothing is cached.
        /// </summary>
        public NodeInfo Owner =>
            Commands
                .GetOwnerElement(new GetOwnerElementRequest {FrameId = FrameId, NodeId = NodeId})
                .WaitResult();

        /// <summary>
        /// This overload leaves FrameId and NodeId at their defaults and does not bind the
        /// callbacks stub to this instance.
        /// </summary>
        public AttributeRpcService(IConnection connection, IAttributeCommands commands,
            IRpcCallbacksStub<IAttributeCommands, IAttributeCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
        }

        public AttributeRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : this(nodeId, frameId, connection,
                new AttributeCommands(connection, nodeId, new RpcCommandsStub.Parameters(false)),
                new AttributeCallbacks())
        {
        }

        public AttributeRpcService(NodeId nodeId, FrameId frameId, IConnection connection,
            IAttributeCommands commands, IRpcCallbacksStub<IAttributeCommands, IAttributeCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            NodeId            = nodeId;
            FrameId           = frameId;
            // Binds the callbacks stub to this service, which is itself the IAttributeCallbacks
            // implementation.
            Callbacks.Implementation = this;
        }
    }
}
