using DotNetBrowser.Geometry;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// The result of inspecting certain point of the WebView.
    /// </summary>
    public sealed class PointInspection
    {
        /// <summary>
        /// Gets the image URL where the inspected point is located.
        /// It's an absolute URL or an empty string if there is no image URL.
        /// </summary>
        public string AbsoluteImageUrl { get; }

        /// <summary>
        /// Gets the link URL where the inspected point is located.
        /// It's an absolute URL or an empty string if there is no link URL.
        /// </summary>
        public string AbsoluteLinkUrl { get; }

        /// <summary>
        /// Gets the position of the inspected point in the local CSS coordinates.
        /// </summary>
        public Point LocalPoint { get; }

        /// <summary>
        /// Gets the HTML node where the inspected point is located.
        /// </summary>
        public INode Node { get; }

        /// <summary>
        /// Gets the {@code A}, {@code IMG} or {@code CANVAS} node
        /// containing the point. {@code A} node is of <see cref="NodeType.ElementNode"/> type.
        /// </summary>
        public INode UrlNode { get; }
        
        internal PointInspection(INode node, Point localPoint, INode urlNode, string absoluteImageUrl,
            string absoluteLinkUrl)
        {
            Node = node;
            LocalPoint = localPoint;
            UrlNode = urlNode;
            // A null URL becomes an empty string, so these two properties never return null.
            AbsoluteImageUrl = absoluteImageUrl ?? string.Empty;
            AbsoluteLinkUrl = absoluteLinkUrl ?? string.Empty;
        }
    }
}
