/*
 * Exposes an input element's checked state, chosen files and type checks. Each value is read and
 * written through an input element RPC service bound to the node, frame and connection of the base
 * element. The service is created in the constructor and disposed before the base element's own
 * teardown.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom
{
    internal class InputElement : FormControlElement, IInputElement
    {
        private readonly InputElementRpcService inputElementRpcService;

        public bool Checked
        {
            get => inputElementRpcService.Checked;
            set => inputElementRpcService.Checked = value;
        }

        /// <summary>
        /// The first of the chosen files; setting it chooses that one file.
        /// </summary>
        public string File
        {
            // Null when no file is chosen.
            get => Files.FirstOrDefault();
            set
            {
                // Rejects null or whitespace, then replaces any earlier choice with a one-item
                // list.
                Validations.String.NotNullOrWhitespace(value, nameof(value));
                Files = new[] {value};
            }
        }

        public IEnumerable<string> Files
        {
            // ToList gives the caller a new list on each read.
            get => inputElementRpcService.Files.ToList();
            set
            {
                // A null sequence is rejected before anything reaches the service.
                Validations.Object.NotNull(value, nameof(value));
                inputElementRpcService.Files = value;
            }
        }

        public bool IsCheckBox => inputElementRpcService.IsCheckBox;

        public bool IsEmailField => inputElementRpcService.IsEmailField;

        public bool IsFile => inputElementRpcService.IsFile;

        public bool IsMultipleFile => inputElementRpcService.IsMultipleFile;

        public bool IsPasswordField => inputElementRpcService.IsPasswordField;

        public bool IsRadioButton => inputElementRpcService.IsRadioButton;

        public bool IsText => inputElementRpcService.IsText;

        public bool IsTextField => inputElementRpcService.IsTextField;

        internal InputElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
            // Built from the ids and connection that the base constructor has already set up.
            inputElementRpcService = new InputElementRpcService(NodeId, FrameId, Connection);
        }

        protected override void PerformDisposing()
        {
            // The service is released before the base element's own teardown runs.
            inputElementRpcService?.Dispose();
            base.PerformDisposing();
        }
    }
}
