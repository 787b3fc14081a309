/*
 * Reads a select element's options and reads or sets its multiple flag through calls to the page.
 * Each request carries the stored FrameId and NodeId and is waited on with WaitResult. Nothing is
 * cached, so each read is a fresh call.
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
    /// The calls of a select element.
    /// </summary>
    internal class SelectElementRpcService : RpcServiceBase<ISelectElementCommands, ISelectElementCallbacks>, ISelectElementCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId NodeId { get; }

        public SelectElementRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : base(connection,
                   new SelectElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)),
                   new SelectElementCallbacks(), true)
        {
            NodeId = nodeId;
            FrameId = frameId;
            // Routes callbacks for this service to this instance.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Options come back as NodeInfo values, which SelectElement turns into option elements.
        /// </summary>
        public IEnumerable<NodeInfo> Options =>
            Commands.GetOptions(new GetOptionsRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().NodeInfo;

        public bool Multiple
        {
            get => Commands.IsMultiple(new IsMultipleRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;
            set => Commands.SetMultiple(new SetMultipleRequest {FrameId = FrameId, NodeId = NodeId, Multiple = value})
                           .WaitResult();
        }
    }
}
