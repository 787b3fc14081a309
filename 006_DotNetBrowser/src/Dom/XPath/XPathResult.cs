/*
 * Wraps one XPath evaluation result and gives its value only through the accessor that matches its
 * Type. Each accessor checks Type first and calls the page only on a match; on any other type it
 * returns null without a call. Node results are turned into node objects through the DomContext,
 * and Dispose releases the remote service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;

namespace DotNetBrowser.Dom.XPath
{
    /// <summary>
    /// The result of an XPath evaluation, held by the page. Only the reading that fits
    /// <see cref="Type"/> gives a value; the others are null.
    /// </summary>
    internal class XPathResult : IXPathResult, IDisposable
    {
        private readonly DomContext context;
        private readonly XPathResultRpcService xPathResultRpcService;

        public XPathResult(DomContext context, EvaluationResult result)
        {
            this.context = context;
            Type = (XPathResultType) result.Type;
            // The service is bound to the result id from the evaluation and to the frame's id and
            // connection.
            xPathResultRpcService = new XPathResultRpcService(result.ResultId, context.Frame.Id, context.Frame.Connection);
        }

        public XPathResultType Type { get; }

        /// <summary>
        /// For example, with Type Number, Numeric asks the page for the number while Bool and
        /// String return null without a call.
        /// </summary>
        public bool? Bool => Type == XPathResultType.Boolean ? xPathResultRpcService.Boolean : (bool?) null;

        public double? Numeric => Type == XPathResultType.Number ? xPathResultRpcService.Number : (double?) null;

        public string String => Type == XPathResultType.String ? xPathResultRpcService.String : null;

        public INode Node =>
            Type == XPathResultType.AnyUnorderedNode || Type == XPathResultType.FirstOrderedNode
                ? context.CreateNode(xPathResultRpcService.SingleNode)
                : null;

        /// <summary>
        /// Only a delegate is passed, so the page is asked for each next node when the iterator
        /// invokes it, not when this property is read.
        /// </summary>
        public IEnumerable<INode> Iterator =>
            Type == XPathResultType.UnorderedNodeIterator || Type == XPathResultType.OrderedNodeIterator
                ? new XPathResultIterator(() => context.CreateNode(xPathResultRpcService.IterateNext()))
                : null;

        /// <summary>
        /// ToList creates all the node objects as soon as the property is read.
        /// </summary>
        public IEnumerable<INode> NodesSnapshot =>
            Type == XPathResultType.UnorderedNodeSnapshot || Type == XPathResultType.OrderedNodeSnapshot
                ? context.CreateNodes<INode>(xPathResultRpcService.SnapshotNodes).ToList()
                : null;

        public void Dispose()
        {
            xPathResultRpcService.Dispose();
        }
    }
}
