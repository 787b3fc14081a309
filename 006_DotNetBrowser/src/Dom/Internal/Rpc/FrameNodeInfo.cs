/*
 * Pairs a DOM node description with a frame identifier in one protobuf-net message, written as
 * fields 1 and 2. Equals, GetHashCode and ToString all read the same two properties, so two
 * instances match only when each member is equal by its own Equals, with two nulls counting as
 * equal.
 */
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    [ProtoContract]
    internal class FrameNodeInfo : IExtensible, IRpcMessage
    {
        public static readonly FrameNodeInfo DefaultInstance = new FrameNodeInfo();

        /// <summary>
        /// Keeps fields that protobuf-net reads but this contract does not declare, so they survive
        /// a read and rewrite; created on demand through GetExtensionObject.
        /// </summary>
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"node_info")]
        internal NodeInfo NodeInfo { get; set; }

        [ProtoMember(2, Name = @"frame_id")]
        internal FrameId FrameId { get; set; }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type is required, so a derived instance never equals a base one with
            // the same members.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((FrameNodeInfo) obj);
        }

        private bool Equals(FrameNodeInfo other)
        {
            if (!Equals(NodeInfo, other.NodeInfo)) return false;
            if (!Equals(FrameId, other.FrameId)) return false;
            return true;
        }

        public override string ToString()
        {
            return "FrameNodeInfo{" +
                   "NodeInfo: " + NodeInfo +
                   "; FrameId: " + FrameId +
                   "; " +
                   "}";
        }

        public override int GetHashCode()
        {
            // Null members add nothing, so two instances that are equal with a null member still
            // reach the same hash.
            var hashCode = typeof(FrameNodeInfo).GetHashCode();
            if (NodeInfo != null)
                hashCode ^= NodeInfo.GetHashCode();
            if (FrameId != null)
                hashCode ^= FrameId.GetHashCode();
            return hashCode;
        }

        public string FullName => "tordetix.browsercore.dom.FrameNodeInfo";
    }
}
