/*
 * Builds INode objects from node info messages, singly or from a sequence.
 */
using System.Collections.Generic;
using Rpc = DotNetBrowser.Dom.Internal.Rpc;

namespace DotNetBrowser.Dom
{
    internal interface INodeFactory
    {
        INode CreateNode(Rpc.NodeInfo nodeInfo);
        IEnumerable<INode> CreateNodes(
            IEnumerable<Rpc.NodeInfo> nodeInfos);
    }
}
