/*
 * Models an option element that adds Selected on top of Element. The flag is read and written on
 * the page through its own RPC service.
 */
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;

namespace DotNetBrowser.Dom
{
    internal class OptionElement : Element, IOptionElement
    {
        private readonly OptionElementRpcService optionElementRpcService;

        public bool Selected
        {
            get => optionElementRpcService.Selected;
            set => optionElementRpcService.Selected = value;
        }

        internal OptionElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
            // This runs after the base constructor, so NodeId, FrameId and Connection are already
            // available.
            optionElementRpcService = new OptionElementRpcService(NodeId, FrameId, Connection);
        }

        protected override void PerformDisposing()
        {
            optionElementRpcService?.Dispose();
            base.PerformDisposing();
        }
    }
}
