/*
 * Wraps frame and iframe elements and resolves the document loaded inside them through the DOM
 * context's frame.
 */
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;

namespace DotNetBrowser.Dom
{
    internal class FrameElement : Element, IFrameElement
    {
        private readonly FrameElementRpcService frameElementRpcService;


        /// <inheritdoc />
        public IDocument ContentDocument
        {
            get
            {
                // The service reports the id of the child frame this element shows.
                var frameId = frameElementRpcService.FrameId;
                // Null when no frame id is reported or when no frame with that id is found among
                // the parent frame's Frames.
                return frameId != null ? DomContext.Frame.Frames.GetById(frameId)?.Document : null;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FrameElement" /> class.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        /// <param name="domFactory">The node factory.</param>
        internal FrameElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
            frameElementRpcService = new FrameElementRpcService(NodeId, FrameId, Connection);
        }

        /// <inheritdoc />
        protected override void PerformDisposing()
        {
            // The frame service is released before the element-level resources in base.
            frameElementRpcService?.Dispose();
            base.PerformDisposing();
        }
    }
}
