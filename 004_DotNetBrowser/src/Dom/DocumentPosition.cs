namespace DotNetBrowser.Dom
{
    using System;

    /// Specifies the relative position of the current node and some {@link INode}.
    ///
    /// <pre>
    /// var position = thisNode.compareDocumentPosition(otherNode);
    /// </pre>
    [Flags]
    public enum DocumentPosition
    {
        /// No flag is set: the other node is the current node
        Equivalent = 0,

        /// Set when the two nodes are in different documents
        Disconnected = 1,

        /// Set when the other node precedes the current node
        Preceding = 2,

        /// Set when the other node follows the current node
        Following = 4,

        /// Set when the other node contains the current node
        Contains = 8,

        /// Set when the other node is contained by the current node
        ContainedBy = 16,

        /// Set when the determination of preceding/following is implementation-specific. The results are undetermined,
        /// potentially varying across multiple invocations.
        ImplementationSpecific = 32
    }
}
