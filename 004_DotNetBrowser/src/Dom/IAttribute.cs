namespace DotNetBrowser.Dom
{
    /// Represents an attribute node.
    public interface IAttribute : INode
    {
        /// The element that this attribute belongs to
        IElement Owner { get; }
    }
}
