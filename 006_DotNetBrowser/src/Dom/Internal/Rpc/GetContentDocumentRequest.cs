/*
 * Bundles a frame identifier and a node identifier into one protobuf-net message named as a
 * content-document request, written as fields 1 and 2. Value equality and hashing cover exactly
 * these two members, and ToString prints both.
 */
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    [ProtoContract]
    internal class GetContentDocumentRequest : IExtensible, IRpcMessage
    {
        public static readonly GetContentDocumentRequest DefaultInstance = new GetContentDocumentRequest();

        /// <summary>
        /// Unknown fields from the wire are parked here so a round trip through protobuf-net does
        /// not drop them.
        /// </summary>
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"frame_id")]
        internal FrameId FrameId { get; set; }

        [ProtoMember(2, Name = @"node_id")]
        internal NodeId NodeId { get; set; }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The type check before the cast keeps an object of another type from throwing
            // InvalidCastException; a mismatch simply returns false.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((GetContentDocumentRequest) obj);
        }

        private bool Equals(GetContentDocumentRequest other)
        {
            if (!Equals(FrameId, other.FrameId)) return false;
            if (!Equals(NodeId, other.NodeId)) return false;
            return true;
        }

        public override string ToString()
        {
            return "GetContentDocumentRequest{" +
                   "FrameId: " + FrameId +
                   "; NodeId: " + NodeId +
                   "; " +
                   "}";
        }

        public override int GetHashCode()
        {
            // XOR of the type hash with each non-null member hash. Example: with a FrameId hash of
            // 6 and NodeId null, the result is the type hash XOR 6.
            var hashCode = typeof(GetContentDocumentRequest).GetHashCode();
            if (FrameId != null)
                hashCode ^= FrameId.GetHashCode();
            if (NodeId != null)
                hashCode ^= NodeId.GetHashCode();
            return hashCode;
        }

        public string FullName => "tordetix.browsercore.dom.GetContentDocumentRequest";
    }
}
