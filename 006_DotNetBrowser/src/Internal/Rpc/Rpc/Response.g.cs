using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace DotNetBrowser.Internal.Rpc.Rpc
{
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class ResponseData : pb::IMessage<ResponseData>
#pragma warning disable CS0612, CS1591, CS3021
        , pb::IBufferMessage
#pragma warning restore CS0612, CS1591, CS3021
    {
        private pb::UnknownFieldSet _unknownFields;

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public static pb::MessageParser<ResponseData> Parser { get { return _parser; } }
        private static readonly pb::MessageParser<ResponseData> _parser = new pb::MessageParser<ResponseData>(() => new ResponseData());

        public static readonly ResponseData DefaultInstance = new ResponseData();

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor { get { return global::DotNetBrowser.Internal.Rpc.Rpc.RpcReflection.Descriptor.MessageTypes[2]; } }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public ResponseData() {}

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public ResponseData(ResponseData other) : this() {
            status_ = other.status_;
            serializedMessage_ = other.serializedMessage_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public ResponseData Clone() {
            return new ResponseData(this);
        }

        public const int StatusFieldNumber = 1;
        private global::DotNetBrowser.Internal.Rpc.Rpc.Status status_ = 0;
        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public global::DotNetBrowser.Internal.Rpc.Rpc.Status Status {
            get { return status_; }
            set {
                status_ = value;
            }
        }

        public const int SerializedMessageFieldNumber = 2;
        private pb::ByteString serializedMessage_ = pb::ByteString.Empty;
        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public pb::ByteString SerializedMessage {
            get { return serializedMessage_; }
            set {
                serializedMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as ResponseData);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public bool Equals(ResponseData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Status != other.Status) return false;
            if (SerializedMessage != other.SerializedMessage) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (Status != 0) hash ^= Status.GetHashCode();
            if (SerializedMessage.Length != 0) hash ^= SerializedMessage.GetHashCode();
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
            if (Status != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Status);
            }
            if (SerializedMessage.Length != 0) {
                output.WriteRawTag(18);
                output.WriteBytes(SerializedMessage);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Status != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
            }
            if (SerializedMessage.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(SerializedMessage);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [GeneratedCode("protoc", null), DebuggerNonUserCode]
        public void MergeFrom(ResponseData other) {
            if (other == null) {
                return;
            }
            if (other.Status != 0) {
                Status = other.Status;
            }
            if (other.SerializedMessage.Length != 0) {
                SerializedMessage = other.SerializedMessage;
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
                        Status = (global::DotNetBrowser.Internal.Rpc.Rpc.Status) input.ReadEnum();
                        break;
                    }
                    case 18: {
                        SerializedMessage = input.ReadBytes();
                        break;
                    }
                }
            }
        }
    }
}
