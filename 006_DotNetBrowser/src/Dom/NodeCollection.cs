/*
 * Presents the children of one node. No list is kept: AsReadOnly and enumeration fetch the current
 * children from the page each time and wrap them through the parent's DomContext. Edits send the
 * ids of their argument nodes through the parent's NodeRpcService and return the page's boolean
 * result. Arguments must be Node instances because of the casts.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// The children of a node. Enumeration and the edits ask the page each time.
    /// </summary>
    internal class NodeCollection : INodeCollection
    {
        private readonly Node parent;
        private readonly NodeRpcService nodeRpcService;

        public NodeCollection(Node parent, NodeRpcService nodeRpcService)
        {
            this.parent = parent;
            this.nodeRpcService = nodeRpcService;
        }

        public bool Append(INode node)
        {
            Validations.Object.NotNull(node, nameof(node));
            return nodeRpcService.AppendChild(((Node) node).NodeId);
        }

        public IReadOnlyList<INode> AsReadOnly() => parent.DomContext.CreateNodes<INode>(nodeRpcService.Children).ToList();

        public bool Insert(INode node, INode beforeNode)
        {
            Validations.Object.NotNull(node, nameof(node));
            Validations.Object.NotNull(beforeNode, nameof(beforeNode));
            // The node is placed before beforeNode; both ids go to the page in that order.
            return nodeRpcService.InsertChild(((Node) node).NodeId, ((Node) beforeNode).NodeId);
        }

        public bool Remove(INode node)
        {
            Validations.Object.NotNull(node, nameof(node));
            return nodeRpcService.RemoveChild(((Node) node).NodeId);
        }

        public bool Replace(INode newNode, INode oldNode)
        {
            Validations.Object.NotNull(newNode, nameof(newNode));
            Validations.Object.NotNull(oldNode, nameof(oldNode));
            // The new node comes first and the node being replaced second.
            return nodeRpcService.ReplaceChild(((Node) newNode).NodeId, ((Node) oldNode).NodeId);
        }

        /// <summary>
        /// Each enumeration starts a fresh fetch, so two loops may see different children if the
        /// page changed in between.
        /// </summary>
        public IEnumerator<INode> GetEnumerator() => AsReadOnly().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
