/*
 * Exposes a form element's action, method, name and controls, and its reset and submit operations,
 * as calls to the page over the given connection. Every member builds a request from the stored
 * FrameId and NodeId, sends it through Commands and waits for the reply with WaitResult. Nothing
 * is cached, so each read fetches a fresh value.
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
    /// The calls of a form element.
    /// </summary>
    internal class FormElementRpcService : RpcServiceBase<IFormElementCommands, IFormElementCallbacks>, IFormElementCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId NodeId { get; }

        public FormElementRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : base(connection,
                   new FormElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)),
                   new FormElementCallbacks(), true)
        {
            NodeId = nodeId;
            FrameId = frameId;
            // Binds the callback side to this instance, which implements IFormElementCallbacks.
            Callbacks.Implementation = this;
        }

        public string Action => Commands.GetAction(new GetActionRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        /// <summary>
        /// Each control comes back as a NodeInfo for the caller to turn into a node.
        /// </summary>
        public IEnumerable<NodeInfo> Controls =>
            Commands.GetControls(new GetControlsRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().NodeInfo;

        public string Method => Commands.GetMethod(new GetMethodRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public string Name => Commands.GetName(new GetNameRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public void Reset() => Commands.Reset(new ResetRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult();

        public void Submit() => Commands.Submit(new SubmitRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult();
    }
}
