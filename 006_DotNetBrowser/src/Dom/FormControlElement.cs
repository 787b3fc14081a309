/*
 * Adds the state common to form controls on top of Element, reading the owning form, the enabled
 * flag and the current value through its own RPC service.
 */
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom
{
    internal class FormControlElement : Element, IFormControlElement
    {
        private readonly FormControlElementRpcService formControlElementRpcService;

        /// <inheritdoc />
        public IFormElement Form => DomContext.CreateNode<IFormElement>(formControlElementRpcService.Form);


        /// <inheritdoc />
        public bool IsEnabled => formControlElementRpcService.Enabled;

        /// <inheritdoc />
        public string Value
        {
            get => formControlElementRpcService.Value;
            set
            {
                // Null is rejected; an empty string is passed on like any other value.
                Validations.Object.NotNull(value, nameof(value));
                formControlElementRpcService.Value = value;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FormControlElement" /> class.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        /// <param name="domFactory">The node factory.</param>
        internal FormControlElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
            // Built in addition to the element-level service, from the same node id, frame id and
            // connection.
            formControlElementRpcService = new FormControlElementRpcService(NodeId, FrameId, Connection);
        }

        /// <inheritdoc />
        protected override void PerformDisposing()
        {
            // The control's own service is disposed first, then the base disposes the
            // element-level service and the attributes wrapper.
            formControlElementRpcService?.Dispose();
            base.PerformDisposing();
        }
    }
}
