using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// An image element whose pixel contents can be read.
    /// </summary>
    internal class ImageElement : Element, IImageElement
    {
        private readonly ImageElementRpcService imageElementRpcService;


        /// <inheritdoc />
        public Bitmap Contents => imageElementRpcService.Contents.ToBitmap();

        /// <summary>
        ///     Initializes a new instance of the <see cref="ImageElement" /> class.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        /// <param name="domFactory">The node factory.</param>
        internal ImageElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
            // Disposed in PerformDisposing before base element cleanup.
            imageElementRpcService = new ImageElementRpcService(NodeId, FrameId, Connection);
        }

        /// <inheritdoc />
        protected override void PerformDisposing()
        {
            imageElementRpcService?.Dispose();
            base.PerformDisposing();
        }
    }
}
