/*
 * Reads one XPath result that the page keeps under a result id, in the form the caller asks for:
 * boolean, number, string, single node, snapshot, or the next node of an iterator. Each read sends
 * the same XPathResultInfo and waits for a reply whose oneof holds either the value or an error
 * message. The scalar reads return only when their own value case is set. The node reads throw
 * only on the error case, so a node reply with neither case set yields null.
 */
using System.Collections.Generic;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using DotNetBrowser.Dom.XPath;

namespace DotNetBrowser.Dom.Rpc
{
    /// <summary>
    /// The calls of an XPath result held by the page. An error of the page comes back as an
    /// <see cref="XPathException"/>.
    /// </summary>
    internal class XPathResultRpcService : RpcServiceBase<IXPathResultCommands, IXPathResultCallbacks>,
        IXPathResultCallbacks
    {
        /// <summary>
        /// Frame and result ids, sent unchanged with every request.
        /// </summary>
        private readonly XPathResultInfo info;

        public XPathResultRpcService(XPathResultId resultId, FrameId frameId, IConnection connection)
            : base(connection, new XPathResultCommands(connection, resultId, new RpcCommandsStub.Parameters(false, null)),
                   new XPathResultCallbacks(), true)
        {
            info = new XPathResultInfo {FrameId = frameId, ResultId = resultId};
            Callbacks.Implementation = this;
        }

        public bool Boolean
        {
            get
            {
                var response = Commands.GetBoolean(info).WaitResult();
                // Only the BoolValue case returns; any other case throws, including a reply with
                // no case set.
                return response.ValueCase == XPathBooleanResponse.ValueOneofCase.BoolValue
                           ? response.BoolValue
                           : throw new XPathException(response.ErrorMessage);
            }
        }

        public double Number
        {
            get
            {
                var response = Commands.GetNumber(info).WaitResult();
                // Same rule as Boolean: only NumberValue returns, anything else throws.
                return response.ValueCase == XPathNumberResponse.ValueOneofCase.NumberValue
                           ? response.NumberValue
                           : throw new XPathException(response.ErrorMessage);
            }
        }

        public string String
        {
            get
            {
                var response = Commands.GetString(info).WaitResult();
                // Same rule as Boolean: only StringValue returns, anything else throws.
                return response.ValueCase == XPathStringResponse.ValueOneofCase.StringValue
                           ? response.StringValue
                           : throw new XPathException(response.ErrorMessage);
            }
        }

        public NodeInfo SingleNode
        {
            get
            {
                var response = Commands.GetSingleNode(info).WaitResult();
                // Tests the error case rather than the value case, so a reply with no case set
                // returns null, the protobuf default for an unset message field.
                return response.ValueCase == XPathNodeResponse.ValueOneofCase.ErrorMessage
                           ? throw new XPathException(response.ErrorMessage)
                           : response.NodeInfo;
            }
        }

        public IEnumerable<NodeInfo> SnapshotNodes
        {
            get
            {
                var response = Commands.GetSnapshotNodes(info).WaitResult();
                return response.ValueCase == XPathSnapshotNodesResponse.ValueOneofCase.ErrorMessage
                           ? throw new XPathException(response.ErrorMessage)
                           : response.NodeInfos.NodeInfo;
            }
        }

        /// <summary>
        /// The next node of an iterator result; null after the last.
        /// </summary>
        public NodeInfo IterateNext()
        {
            // Read like SingleNode: only the error case throws, and otherwise NodeInfo is returned
            // as it is, null included.
            var response = Commands.IterateNext(info).WaitResult();
            return response.ValueCase == IterateNextResponse.ValueOneofCase.ErrorMessage
                       ? throw new XPathException(response.ErrorMessage)
                       : response.NodeInfo;
        }
    }
}
