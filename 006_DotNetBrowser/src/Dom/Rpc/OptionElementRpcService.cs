/*
 * Exposes the selected state of an option element inside a frame, reading and writing it through
 * RPC commands keyed by node id and frame id.
 */
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Dom.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom.Rpc
{
    internal class OptionElementRpcService: RpcServiceBase<IOptionElementCommands, IOptionElementCallbacks>, IOptionElementCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId NodeId { get; }
        public bool Selected
        {
            // Reading blocks in WaitResult until the remote side answers, then unwraps the boolean
            // Value.
            get => Commands
                .IsSelected(new IsSelectedRequest
                {
                    FrameId = FrameId,
                    NodeId = NodeId
                })
                .WaitResult().Value;

            // The setter sends the new value, and unlike the getter it reads no result back.
            set => Commands.SetSelected(new SetSelectedRequest
            {
                FrameId = FrameId,
                NodeId = NodeId,
                Selected = value
            });
        }

        /// <summary>
        /// This constructor builds default command and callback stubs for the node. The second
        /// constructor accepts them directly, so other stubs can be supplied.
        /// </summary>
        public OptionElementRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : this(
                nodeId,
                frameId,
                connection,
                new OptionElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)),
                new OptionElementCallbacks()
            )
        {
        }

        public OptionElementRpcService(
            NodeId nodeId,
            FrameId frameId,
            IConnection connection,
            IOptionElementCommands commands,
            IRpcCallbacksStub<IOptionElementCommands, IOptionElementCallbacks> callbacks) : base(connection, commands, callbacks, true)
        {
            NodeId = nodeId;
            FrameId = frameId;
            // Routes incoming option element callbacks to this instance.
            Callbacks.Implementation = this;
        }
    }
}
