/*
 * Queries an input element's type flags and reads or sets its checked state and its chosen files
 * through calls to the page. Each member sends a request carrying FrameId and NodeId and waits for
 * the reply. No value is cached, so every read is a new round trip. The type checks are separate
 * calls, so testing several of them costs one call each.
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
    /// The calls of an input element: its kind, checked state and files.
    /// </summary>
    internal class InputElementRpcService : RpcServiceBase<IInputElementCommands, IInputElementCallbacks>, IInputElementCallbacks
    {
        public FrameId FrameId { get; }
        public NodeId NodeId { get; }

        public InputElementRpcService(NodeId nodeId, FrameId frameId, IConnection connection)
            : base(connection,
                   new InputElementCommands(connection, nodeId, new RpcCommandsStub.Parameters(false, null)),
                   new InputElementCallbacks(), true)
        {
            NodeId = nodeId;
            FrameId = frameId;
            // Routes callbacks for this service to this instance.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Maps to the IsCheckbox command; the property name is spelled differently from the
        /// command.
        /// </summary>
        public bool IsCheckBox =>
            Commands.IsCheckbox(new IsCheckboxRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public bool IsRadioButton =>
            Commands.IsRadioButton(new IsRadioButtonRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public bool IsEmailField =>
            Commands.IsEmailField(new IsEmailFieldRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public bool IsPasswordField =>
            Commands.IsPasswordField(new IsPasswordFieldRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public bool IsTextField =>
            Commands.IsTextField(new IsTextFieldRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public bool IsFile => Commands.IsFile(new IsFileRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public bool IsMultipleFile =>
            Commands.IsMultipleFile(new IsMultipleFileRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        public bool IsText => Commands.IsText(new IsTextRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;

        /// <summary>
        /// Setting it sends the change and click events a user's click would.
        /// </summary>
        public bool Checked
        {
            get => Commands.IsChecked(new IsCheckedRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().Value;
            // SendEvents is passed as true on every set, so this setter has no way to change the
            // state without events.
            set => Commands.SetChecked(new SetCheckedRequest
            {
                FrameId = FrameId, NodeId = NodeId, Checked = value, SendEvents = true
            }).WaitResult();
        }

        public IEnumerable<string> Files
        {
            // Returns the paths exactly as the reply holds them.
            get => Commands.GetFiles(new GetFilesRequest {FrameId = FrameId, NodeId = NodeId}).WaitResult().FilesPath;
            set
            {
                // The paths are copied into a new FilePathList message and all of them go in one
                // SetFile request; an empty sequence sends an empty list.
                var files = new FilePathList();
                files.FilesPath.AddRange(value);
                Commands.SetFile(new SetFileRequest {FrameId = FrameId, NodeId = NodeId, FilePathList = files}).WaitResult();
            }
        }
    }
}
