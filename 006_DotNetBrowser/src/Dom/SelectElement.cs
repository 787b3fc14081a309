/*
 * Gives a select element its Multiple and Options members by forwarding them to a
 * SelectElementRpcService. The element builds that service from its own node id, frame id and
 * connection, and disposes it along with itself.
 */
using System.Collections.Generic;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;

namespace DotNetBrowser.Dom
{
    internal class SelectElement : FormControlElement, ISelectElement
    {
        private readonly SelectElementRpcService selectElementRpcService;

        public bool Multiple
        {
            get => selectElementRpcService.Multiple;
            set => selectElementRpcService.Multiple = value;
        }

        /// <summary>
        /// Each NodeInfo from the page is turned into an option element through the DomContext.
        /// </summary>
        public IEnumerable<IOptionElement> Options => DomContext.CreateNodes<IOptionElement>(selectElementRpcService.Options);

        internal SelectElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
            selectElementRpcService = new SelectElementRpcService(NodeId, FrameId, Connection);
        }

        protected override void PerformDisposing()
        {
            // The service is disposed before the base class releases its own resources.
            selectElementRpcService?.Dispose();
            base.PerformDisposing();
        }
    }
}
