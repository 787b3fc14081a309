/*
 * Wraps a form element: it reads the form's action, method, name and controls, and triggers submit
 * or reset in the page, all through a form-specific RPC service. Controls come back as node infos
 * and are turned into cached wrappers by the DOM context, skipping any that are not form controls.
 */
using System.Collections.Generic;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;

namespace DotNetBrowser.Dom
{
    internal class FormElement : Element, IFormElement
    {
        private readonly FormElementRpcService formElementRpcService;

        /// <inheritdoc />
        public string Action => formElementRpcService.Action;

        /// <inheritdoc />
        public IEnumerable<IFormControlElement> Controls => DomContext.CreateNodes<IFormControlElement>(formElementRpcService.Controls);


        /// <inheritdoc />
        public string Method => formElementRpcService.Method;


        /// <inheritdoc />
        public string Name => formElementRpcService.Name;


        /// <summary>
        ///     Initializes a new instance of the <see cref="FormElement" /> class.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        /// <param name="domFactory">The node factory.</param>
        internal FormElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
            // A separate service for form operations, alongside the one Element creates for the
            // same node.
            formElementRpcService = new FormElementRpcService(NodeId, FrameId, Connection);
        }

        /// <inheritdoc />
        public void Reset()
        {
            formElementRpcService.Reset();
        }

        /// <inheritdoc />
        public void Submit()
        {
            formElementRpcService.Submit();
        }

        /// <inheritdoc />
        protected override void PerformDisposing()
        {
            // The form service is released first, then base disposal releases the element-level
            // resources.
            formElementRpcService?.Dispose();
            base.PerformDisposing();
        }
    }
}
