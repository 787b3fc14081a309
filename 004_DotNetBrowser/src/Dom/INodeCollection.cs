using System.Collections.Generic;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// <c>NodeCollection</c> objects provide a means of accessing an indexed list of document nodes. 
    /// </summary>
    public interface INodeCollection : IEnumerable<INode>
    {
        /// <summary>
        /// Appends a node at the end of the collection. It is the error, if the node has no parent.
        /// </summary>
        /// <param name="node">A new node to append.</param>
        /// <returns><c>true</c> if the node was appended; otherwise, <c>false</c>.</returns>
        bool Append(INode node);

        /// <summary>
        /// Returns a read-only list representation of this collection.
        /// </summary>
        /// <returns>A read-only list.</returns>
        IReadOnlyList<INode> AsReadOnly();

        /// <summary>
        /// Inserts a new node before an existing child node given.
        /// </summary>
        /// <param name="node">A new node to insert.</param>
        /// <param name="beforeNode">The reference node, i.e. the node before which the new node must be inserted.</param>
        /// <returns><c>true</c> if the node was inserted; otherwise, <c>false</c>.</returns>
        bool Insert(INode node, INode beforeNode);

        /// <summary>
        /// Removes a child node from the collection.
        /// </summary>
        /// <param name="node">The node being removed.</param>
        /// <returns><c>true</c> if the node was removed; otherwise, <c>false</c>.</returns>
        bool Remove(INode node);

        /// <summary>
        /// Replaces the node with another node.
        /// </summary>
        /// <param name="newNode">The new node put in place of the older node.</param>
        /// <param name="oldNode">The older node being replaced.</param>
        /// <returns><c>true</c> if the node was replaced; otherwise, <c>false</c>.</returns>
        bool Replace(INode newNode, INode oldNode);
    }
}
