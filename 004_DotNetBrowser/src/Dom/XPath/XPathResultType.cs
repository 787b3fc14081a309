namespace DotNetBrowser.Dom.XPath
{
    /// <summary>
    /// The type of the result of an XPath evaluation.
    /// </summary>
    public enum XPathResultType
    {
        /// <summary>
        /// Any type appropriate for the expression.
        /// </summary>
        Any = 1,

        /// <summary>
        /// A number.
        /// </summary>
        Number = 2,

        /// <summary>
        /// A string.
        /// </summary>
        String = 3,

        /// <summary>
        /// A boolean.
        /// </summary>
        Boolean = 4,

        /// <summary>
        /// An iterator over the nodes in no particular order.
        /// </summary>
        UnorderedNodeIterator = 5,

        /// <summary>
        /// An iterator over the nodes in document order.
        /// </summary>
        OrderedNodeIterator = 6,

        /// <summary>
        /// A snapshot of the nodes in no particular order.
        /// </summary>
        UnorderedNodeSnapshot = 7,

        /// <summary>
        /// A snapshot of the nodes in document order.
        /// </summary>
        OrderedNodeSnapshot = 8,

        /// <summary>
        /// Any single matching node.
        /// </summary>
        AnyUnorderedNode = 9,

        /// <summary>
        /// The first matching node in document order.
        /// </summary>
        FirstOrderedNode = 10
    }
}
