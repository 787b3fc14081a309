using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace DotNetBrowser.Internal.Rpc.Rpc
{
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class RequestData : pb::IMessage<RequestData>
#pragma warning disable CS0612, CS1591, CS3021
        , pb::IBufferMessage
#pragma warning restore CS0612, CS1591, CS3021
    {
        private pb::UnknownFieldSet _unknownFields;

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public static pb::MessageParser<RequestData> Parser { get { return _parser; } }
        private static readonly pb::MessageParser<RequestData> _parser = new pb::MessageParser<RequestData>(() => new RequestData());

        public static readonly RequestData DefaultInstance = new RequestData();

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor { get { return global::DotNetBrowser.Internal.Rpc.Rpc.RpcReflection.Descriptor.MessageTypes[1]; } }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public RequestData() {}

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public RequestData(RequestData other) : this() {
            serializedMessage_ = other.serializedMessage_;
            nested_ = other.nested_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public RequestData Clone() {
            return new RequestData(this);
        }

        public const int SerializedMessageFieldNumber = 1;
        private pb::ByteString serializedMessage_ = pb::ByteString.Empty;
        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public pb::ByteString SerializedMessage {
            get { return serializedMessage_; }
            set {
                serializedMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int NestedFieldNumber = 2;
        private bool nested_;
        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public bool Nested {
            get { return nested_; }
            set {
                nested_ = value;
            }
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as RequestData);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public bool Equals(RequestData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (SerializedMessage != other.SerializedMessage) return false;
            if (Nested != other.Nested) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (SerializedMessage.Length != 0) hash ^= SerializedMessage.GetHashCode();
            if (Nested != false) hash ^= Nested.GetHashCode();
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
            if (SerializedMessage.Length != 0) {
                output.WriteRawTag(10);
                output.WriteBytes(SerializedMessage);
            }
            if (Nested != false) {
                output.WriteRawTag(16);
                output.WriteBool(Nested);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (SerializedMessage.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(SerializedMessage);
            }
            if (Nested != false) {
                size += 1 + 1;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public void MergeFrom(RequestData other) {
            if (other == null) {
                return;
            }
            if (other.SerializedMessage.Length != 0) {
                SerializedMessage = other.SerializedMessage;
            }
            if (other.Nested != false) {
                Nested = other.Nested;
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
                    case 10: {
                        SerializedMessage = input.ReadBytes();
                        break;
                    }
                    case 16: {
                        Nested = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }
}
