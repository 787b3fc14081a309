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
    /// Represents a client proxy for service "ImageElement".
    /// </summary>
    internal class ImageElementRpcService : RpcServiceBase<IImageElementCommands, IImageElementCallbacks>, IImageElementCallbacks
    {
        #region Constructor generated.
        /// <summary>
        /// Initializes a new instance of a client proxy for service "ImageElement.
        /// </summary>
        
        public ImageElementRpcService(NodeId nodeId, FrameId parentFrameId, IConnection connection)
            : this(nodeId, parentFrameId, connection, new ImageElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)), new ImageElementCallbacks())
        {
            
        }
        #endregion

        /// <summary>
		/// Initializes a new instance of a client proxy for service "ImageElement".
		/// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="commands">Client to execute commands on server.</param>
        /// <param name="callbacks">Server to accept callback to client.</param>
        public ImageElementRpcService(NodeId nodeId, FrameId parentFrameId, IConnection connection, IImageElementCommands commands, IRpcCallbacksStub<IImageElementCommands, IImageElementCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            // Node and containing-frame identifiers are fixed at construction and together address
            // every image request.
            NodeId = nodeId;
            ParentFrameId = parentFrameId;
            
            // Registering this instance as the callback implementation links the callbacks stub
            // back to this proxy.
            Callbacks.Implementation = this;
        }
    
        
        /// <summary>
        /// Fetches the image pixels from the browser process on every access and blocks until they
        /// arrive, so callers should keep the result rather than read this property repeatedly.
        /// </summary>
        public Ui.Internal.Rpc.Bitmap Contents => Commands.GetImageContents(new GetImageContentsRequest()
        {
            FrameId = ParentFrameId,
            NodeId = NodeId
        }).WaitResult();
        
        public NodeId NodeId { get; }
        
        /// <summary>
        /// The frame that holds the image element, sent as the request's frame id.
        /// </summary>
        public FrameId ParentFrameId { get; }
    }
}
