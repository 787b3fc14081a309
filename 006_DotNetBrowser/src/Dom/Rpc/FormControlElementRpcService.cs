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
    /// Represents a client proxy for service "FormControlElement".
    /// </summary>
    internal class FormControlElementRpcService : RpcServiceBase<IFormControlElementCommands, IFormControlElementCallbacks>, IFormControlElementCallbacks
    {
        #region Constructor generated.
        /// <summary>
        /// Initializes a new instance of a client proxy for service "FormControlElement.
        /// </summary>
        
        public FormControlElementRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : this(nodeId, frameId, connection, new FormControlElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)), new FormControlElementCallbacks())
        {
            
        }
        #endregion

        /// <summary>
		/// Initializes a new instance of a client proxy for service "FormControlElement".
		/// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="commands">Client to execute commands on server.</param>
        /// <param name="callbacks">Server to accept callback to client.</param>
        public FormControlElementRpcService(NodeId nodeId, FrameId frameId, IConnection connection, IFormControlElementCommands commands, IRpcCallbacksStub<IFormControlElementCommands, IFormControlElementCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            // The node and frame identifiers are fixed for the life of this proxy, and every
            // request below is addressed with this pair.
            NodeId = nodeId;
            FrameId = frameId;
            
            // Registering this instance as the callback implementation links the callbacks stub
            // back to this proxy.
            Callbacks.Implementation = this;
        }
    
        
        /// <summary>
        /// Each read sends a new request and blocks in WaitResult until the browser process
        /// answers; nothing is cached, so two reads can differ if the page changed.
        /// </summary>
        public bool Enabled => Commands.IsEnabled(new IsEnabledRequest()
        {
            FrameId = FrameId,
            NodeId = NodeId
        }).WaitResult().Value;
        
        /// <summary>
        /// Returns the owning form's node info exactly as the browser process sends it, with no
        /// further handling here.
        /// </summary>
        public NodeInfo Form => Commands.GetForm(new GetFormRequest()
        {
            FrameId = FrameId,
            NodeId = NodeId
        }).WaitResult();
        
        public FrameId FrameId { get; }
        
        public NodeId NodeId { get; }
        
        public string Value
        {
            // Reads the current value from the browser process on every access, blocking until the
            // reply arrives.
            get => Commands.GetValue(new GetValueRequest()
            {
                FrameId = FrameId,
                NodeId = NodeId
            }).WaitResult().Value;
            // The setter blocks until the browser process confirms the write, so a read that
            // follows sees the new value.
            set => Commands.SetValue(new SetValueRequest()
            {
                FrameId = FrameId,
                NodeId = NodeId,
                Value = value
            }).WaitResult();
        }
    }
}
