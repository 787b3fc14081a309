using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// Represents a DOM attribute.
    /// </summary>
    internal class Attribute : Node, IAttribute
    {
        /// <summary>
        /// The owning element is fetched through this service on every read of Owner; nothing is
        /// cached here.
        /// </summary>
        private readonly AttributeRpcService attributeRpcService;

        /// <summary>
        /// Gets an element node, to which the attribute is attached.
        /// </summary>
        public IElement Owner
        {
            // Uses "as", so a node that does not implement IElement yields null rather than
            // throwing.
            get { return DomContext.CreateNode(attributeRpcService.Owner) as IElement; }
        }

        internal Attribute(NodeInfo nodeInfo, DomContext domContext) : base(nodeInfo, domContext)
        {
            attributeRpcService = new AttributeRpcService(NodeId, FrameId, Connection);
        }
    }
}
