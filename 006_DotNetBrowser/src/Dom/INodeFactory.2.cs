/*
 * Turns RPC node descriptions into DOM nodes, one at a time or as a sequence.
 */
using System.Collections.Generic;
using DotNetBrowser.Dom.Internal.Rpc;

namespace DotNetBrowser.Dom
{
    internal interface INodeFactory
    {
        INode CreateNode(NodeInfo nodeInfo);

        IEnumerable<INode> CreateNodes(IEnumerable<NodeInfo> nodeInfos);
    }
}
