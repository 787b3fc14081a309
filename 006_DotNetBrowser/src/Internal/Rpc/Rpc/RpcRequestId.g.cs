using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace DotNetBrowser.Internal.Rpc.Rpc
{
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class RpcRequestId : pb::IMessage<RpcRequestId>
#pragma warning disable CS0612, CS1591, CS3021
        , pb::IBufferMessage
#pragma warning restore CS0612, CS1591, CS3021
    {
        private pb::UnknownFieldSet _unknownFields;

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public static pb::MessageParser<RpcRequestId> Parser { get { return _parser; } }
        private static readonly pb::MessageParser<RpcRequestId> _parser = new pb::MessageParser<RpcRequestId>(() => new RpcRequestId());

        public static readonly RpcRequestId DefaultInstance = new RpcRequestId();

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor { get { return global::DotNetBrowser.Internal.Rpc.Rpc.RpcReflection.Descriptor.MessageTypes[0]; } }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public RpcRequestId() {}

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public RpcRequestId(RpcRequestId other) : this() {
            value_ = other.value_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public RpcRequestId Clone() {
            return new RpcRequestId(this);
        }

        public const int ValueFieldNumber = 1;
        private int value_;
        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public int Value {
            get { return value_; }
            set {
                value_ = value;
            }
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as RpcRequestId);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public bool Equals(RpcRequestId other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Value != other.Value) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (Value != 0) hash ^= Value.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (Value != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Value);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Value != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public void MergeFrom(RpcRequestId other) {
            if (other == null) {
                return;
            }
            if (other.Value != 0) {
                Value = other.Value;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                if ((tag & 7) == 4) {
                    // Abort on any end group tag.
                    return;
                }
                switch (tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        Value = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }
}
