using DotNetBrowser.Ui;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Dom.Internal.Rpc;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using Empty = Google.Protobuf.WellKnownTypes.Empty;

namespace DotNetBrowser.Dom.Rpc
{
    /// <summary>
    /// Represents a client proxy for service "FrameElement".
    /// </summary>
    internal class FrameElementRpcService : RpcServiceBase<IFrameElementCommands, IFrameElementCallbacks>, IFrameElementCallbacks
    {
        #region Constructor generated.
        /// <summary>
        /// Initializes a new instance of a client proxy for service "FrameElement.
        /// </summary>
        
        public FrameElementRpcService(NodeId nodeId, FrameId parentFrameId, IConnection connection)
            : this(nodeId, parentFrameId, connection, new FrameElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)), new FrameElementCallbacks())
        {
            
        }
        #endregion

        /// <summary>
		/// Initializes a new instance of a client proxy for service "FrameElement".
		/// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="commands">Client to execute commands on server.</param>
        /// <param name="callbacks">Server to accept callback to client.</param>
        public FrameElementRpcService(NodeId nodeId, FrameId parentFrameId, IConnection connection, IFrameElementCommands commands, IRpcCallbacksStub<IFrameElementCommands, IFrameElementCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            // The frame passed in is the one that contains this element, not the frame it
            // displays.
            NodeId = nodeId;
            ParentFrameId = parentFrameId;
            
            // Registering this instance as the callback implementation links the callbacks stub
            // back to this proxy.
            Callbacks.Implementation = this;
        }
    
        
        /// <summary>
        /// Resolves the shown frame by sending the containing frame together with this element's
        /// node id; the answer is fetched again on every access and may change after navigation.
        /// </summary>
        public FrameId FrameId => Commands.GetFrame(new GetFrameRequest()
        {
            FrameId = ParentFrameId,
            FrameElementId = NodeId
        }).WaitResult().FrameId;
        
        /// <summary>
        /// This id identifies the frame element inside the containing frame.
        /// </summary>
        public NodeId NodeId { get; }
        
        public FrameId ParentFrameId { get; }
    }
}
