/*
 * Defines IsCheckboxRequest, a Protocol Buffers message that carries two optional submessages, a
 * frame id and a node id. Writing goes through WriteTo, which calls InternalWriteTo. Parsing goes
 * through MergeFrom(CodedInputStream), which calls InternalMergeFrom. CalculateSize must count
 * exactly the bytes that InternalWriteTo emits. The parser keeps fields with unrecognised tags in
 * _unknownFields and writes them back out, so they survive a parse-and-write round trip. Cloning,
 * equality and hashing all cover the unknown fields along with the two known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc
{
    #region Messages
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    internal sealed class IsCheckboxRequest : pb::IMessage<IsCheckboxRequest>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory gives each parse a fresh empty instance, which MergeFrom
        /// then fills.
        /// </summary>
        private static readonly pb::MessageParser<IsCheckboxRequest> _parser = new pb::MessageParser<IsCheckboxRequest>(() => new IsCheckboxRequest());
        /// <summary>
        /// Instance with both fields null, which serializes to zero bytes; its properties have
        /// public setters, so changing it would affect every caller that reads this shared static.
        /// </summary>
        public static readonly IsCheckboxRequest DefaultInstance = new IsCheckboxRequest();
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<IsCheckboxRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 ties this class to the first message type declared in the
            // InputElementReflection descriptor, so the order of messages there matters.
            get { return global::DotNetBrowser.Dom.Internal.Rpc.InputElementReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public IsCheckboxRequest() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public IsCheckboxRequest(IsCheckboxRequest other) : this() {
            // Deep copy: each submessage is cloned, so editing the copy's FrameId or NodeId leaves
            // the source unchanged, and a null field stays null.
            frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
            nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public IsCheckboxRequest Clone() {
            return new IsCheckboxRequest(this);
        }

        /// <summary>Field number for the "frame_id" field.</summary>
        public const int FrameIdFieldNumber = 1;
        /// <summary>
        /// Null means frame_id is absent, and it is then left out of the output.
        /// </summary>
        private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
            get { return frameId_; }
            set {
                frameId_ = value;
            }
        }

        /// <summary>Field number for the "node_id" field.</summary>
        public const int NodeIdFieldNumber = 2;
        private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
            get { return nodeId_; }
            set {
                nodeId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            // A null argument or one of another type becomes null through the as cast, and the
            // typed overload returns false for it.
            return Equals(other as IsCheckboxRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(IsCheckboxRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Submessages compare by value through their own Equals, and null equals only null.
            if (!object.Equals(FrameId, other.FrameId)) return false;
            if (!object.Equals(NodeId, other.NodeId)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starting at 1 and XORing in each set field's hash gives 1 for a message with nothing
            // set, because unset fields contribute nothing.
            int hash = 1;
            if (frameId_ != null) hash ^= FrameId.GetHashCode();
            if (nodeId_ != null) hash ^= NodeId.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // WriteRawMessage routes back into InternalWriteTo below.
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Unset fields are omitted entirely; the known fields go out in field-number order,
          // followed by any unknown fields.
          if (frameId_ != null) {
            // Tag 10 is (1 << 3) | 2, meaning field 1 with wire type 2, a length-delimited
            // submessage; likewise 18 below is (2 << 3) | 2.
            output.WriteRawTag(10);
            output.WriteMessage(FrameId);
          }
          if (nodeId_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(NodeId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (frameId_ != null) {
                // The 1 counts the tag byte, since tags below 128 fit in a single varint byte;
                // ComputeMessageSize adds the length prefix plus the submessage body.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
            }
            if (nodeId_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(IsCheckboxRequest other) {
            if (other == null) {
                return;
            }
            // A set field is merged into the existing submessage instead of replacing it, so any
            // field that other leaves unset keeps its current value here.
            if (other.frameId_ != null) {
                if (frameId_ == null) {
                    FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
                }
                FrameId.MergeFrom(other.FrameId);
            }
            if (other.nodeId_ != null) {
                if (nodeId_ == null) {
                    NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
                }
                NodeId.MergeFrom(other.NodeId);
            }
            // Unknown fields from other are added to this message's own set.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          // The low three bits of a tag are its wire type; 4 marks the end of a group, so reading
          // stops and leaves that tag to the caller.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Any other tag, including field 1 or 2 arriving with a different wire type, is
                // stored as an unknown field and so is written out again later.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // When the same field appears more than once in the input, later occurrences merge
                // into the instance already created instead of replacing it.
                if (frameId_ == null) {
                  FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
                }
                input.ReadMessage(FrameId);
                break;
              }
              case 18: {
                if (nodeId_ == null) {
                  NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
                }
                input.ReadMessage(NodeId);
                break;
              }
          }
          }
        }
    }
    #endregion

}
#endregion Designer generated code
