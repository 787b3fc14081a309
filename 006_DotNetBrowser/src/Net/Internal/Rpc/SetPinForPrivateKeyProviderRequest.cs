/*
 * Protobuf message for a request to set a PIN on a private key provider. It carries an optional
 * BrowserId submessage, a key container name, a provider name, an int32 provider type and the PIN
 * as raw bytes, as fields 1 to 5. Written in the standard protobuf message pattern, it is read by
 * the parser and InternalMergeFrom. InternalWriteTo and CalculateSize emit only fields that differ
 * from their defaults, and tags not in the schema are kept in _unknownFields for a lossless round
 * trip. Through DotNetBrowser.Logging.ISensitiveFieldsMessage it reports the PIN field, and only
 * that field, as sensitive.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Net.Internal.Rpc {
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    internal sealed class SetPinForPrivateKeyProviderRequest : pb::IMessage<SetPinForPrivateKeyProviderRequest>, pb::IMessage, pb::IDeepCloneable<SetPinForPrivateKeyProviderRequest>, pb::IBufferMessage, DotNetBrowser.Logging.ISensitiveFieldsMessage, global::System.IEquatable<SetPinForPrivateKeyProviderRequest> {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<SetPinForPrivateKeyProviderRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // This is the second message type (index 1) in ClientCertificateChooserReflection's
            // descriptor, and the index must match the declaration order there.
            get { return global::DotNetBrowser.Net.Internal.Rpc.ClientCertificateChooserReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SetPinForPrivateKeyProviderRequest() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SetPinForPrivateKeyProviderRequest(SetPinForPrivateKeyProviderRequest other) : this() {
            // The mutable BrowserId submessage is deep-cloned. The strings and the immutable
            // ByteString PIN are shared, and the int is copied by value.
            browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
            keyContainerName_ = other.keyContainerName_;
            providerName_ = other.providerName_;
            providerType_ = other.providerType_;
            pin_ = other.pin_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SetPinForPrivateKeyProviderRequest Clone() {
            return new SetPinForPrivateKeyProviderRequest(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
            get { return browserId_; }
            set {
                // Unlike the string and bytes setters there is no null check here: null means the
                // submessage is absent, and it is then left out of output, equality and hash.
                browserId_ = value;
            }
        }

        /// <summary>Field number for the "browserId" field.</summary>
        public const int BrowserIdFieldNumber = 1;
        private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;

        /// <summary>Field number for the "keyContainerName" field.</summary>
        public const int KeyContainerNameFieldNumber = 2;
        private string keyContainerName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string KeyContainerName {
            get { return keyContainerName_; }
            set {
                // A null value is rejected; "" is the default and is not serialized.
                keyContainerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "providerName" field.</summary>
        public const int ProviderNameFieldNumber = 3;
        private string providerName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ProviderName {
            get { return providerName_; }
            set {
                providerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "providerType" field.</summary>
        public const int ProviderTypeFieldNumber = 4;
        private int providerType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int ProviderType {
            get { return providerType_; }
            set {
                providerType_ = value;
            }
        }

        /// <summary>Field number for the "pin" field.</summary>
        public const int PinFieldNumber = 5;
        /// <summary>
        /// Starting as ByteString.Empty keeps Pin non-null. An empty PIN counts as unset when
        /// writing, hashing and merging.
        /// </summary>
        private pb::ByteString pin_ = pb::ByteString.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString Pin {
            get { return pin_; }
            set {
                pin_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as SetPinForPrivateKeyProviderRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(SetPinForPrivateKeyProviderRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals treats two null BrowserIds as equal and otherwise defers to
            // BrowserId's own Equals.
            if (!object.Equals(BrowserId, other.BrowserId)) return false;
            if (KeyContainerName != other.KeyContainerName) return false;
            if (ProviderName != other.ProviderName) return false;
            if (ProviderType != other.ProviderType) return false;
            // ByteString's == operator compares contents, not references.
            if (Pin != other.Pin) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // The hash starts at 1 and XORs in only fields that differ from their defaults, the
            // same conditions InternalWriteTo uses, so equal messages hash alike.
            int hash = 1;
            if (browserId_ != null) hash ^= BrowserId.GetHashCode();
            if (KeyContainerName.Length != 0) hash ^= KeyContainerName.GetHashCode();
            if (ProviderName.Length != 0) hash ^= ProviderName.GetHashCode();
            if (ProviderType != 0) hash ^= ProviderType.GetHashCode();
            if (Pin.Length != 0) hash ^= Pin.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (browserId_ != null) {
                // Tags are (field number << 3) | wire type. Tags 10, 18, 26 and 42 are fields 1,
                // 2, 3 and 5 as length-delimited (type 2), and 32 is field 4 as a varint (type 0).
                output.WriteRawTag(10);
                output.WriteMessage(BrowserId);
            }
            if (KeyContainerName.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(KeyContainerName);
            }
            if (ProviderName.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(ProviderName);
            }
            if (ProviderType != 0) {
                output.WriteRawTag(32);
                // A negative ProviderType is written as a 10-byte varint, because int32 values are
                // sign-extended to 64 bits on the wire.
                output.WriteInt32(ProviderType);
            }
            if (Pin.Length != 0) {
                output.WriteRawTag(42);
                output.WriteBytes(Pin);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (browserId_ != null) {
                // Every field number here is below 16, so each tag takes one byte, which is the 1
                // + in each branch.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
            }
            if (KeyContainerName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(KeyContainerName);
            }
            if (ProviderName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ProviderName);
            }
            if (ProviderType != 0) {
                // For example, ProviderType 1 adds 1 + 1 = 2 bytes, while -1 adds 1 + 10 = 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProviderType);
            }
            if (Pin.Length != 0) {
                // The count covers the length prefix plus the bytes, so a 4-byte PIN adds 1 + (1 +
                // 4) = 6.
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(Pin);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(SetPinForPrivateKeyProviderRequest other) {
            if (other == null) {
                return;
            }
            // The incoming submessage is merged field by field into the existing BrowserId, which
            // is created first if absent, rather than replacing it.
            if (other.browserId_ != null) {
                if (browserId_ == null) {
                    BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                }
                BrowserId.MergeFrom(other.BrowserId);
            }
            // Scalars overwrite only when the incoming value is non-default. An empty string, a
            // zero type or an empty PIN in other therefore never clears a value already set here.
            if (other.KeyContainerName.Length != 0) {
                KeyContainerName = other.KeyContainerName;
            }
            if (other.ProviderName.Length != 0) {
                ProviderName = other.ProviderName;
            }
            if (other.ProviderType != 0) {
                ProviderType = other.ProviderType;
            }
            if (other.Pin.Length != 0) {
                Pin = other.Pin;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            // Wire type 4 marks the end of a group; returning stops parsing this message at that
            // point.
            if((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                    // Unrecognized tags are kept in _unknownFields and written back later. This
                    // includes a known field number arriving with a different wire type, since
                    // that yields a different tag.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                    case 10: {
                    // Repeated occurrences of field 1 merge into the same BrowserId instead of
                    // replacing it, while fields 2 to 5 simply take the last value read.
                    if (browserId_ == null) {
                        BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                    }
                    input.ReadMessage(BrowserId);
                    break;
                    }
                    case 18: {
                    KeyContainerName = input.ReadString();
                    break;
                    }
                    case 26: {
                    ProviderName = input.ReadString();
                    break;
                    }
                    case 32: {
                    ProviderType = input.ReadInt32();
                    break;
                    }
                    case 42: {
                    Pin = input.ReadBytes();
                    break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for field 5, the PIN; any other number, including ones not in the
        /// schema, yields false.
        /// </summary>
        bool global::DotNetBrowser.Logging.ISensitiveFieldsMessage.IsSensitiveField(int fieldNumber) {
            switch (fieldNumber) {
                case PinFieldNumber:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Each parse through Parser starts from a fresh empty instance, so values never carry over
        /// between parses.
        /// </summary>
        private static readonly pb::MessageParser<SetPinForPrivateKeyProviderRequest> _parser = new pb::MessageParser<SetPinForPrivateKeyProviderRequest>(() => new SetPinForPrivateKeyProviderRequest());
        /// <summary>
        /// Shared instance holding all defaults: no BrowserId, empty strings, type 0 and an empty
        /// PIN.
        /// </summary>
        public static readonly SetPinForPrivateKeyProviderRequest DefaultInstance = new SetPinForPrivateKeyProviderRequest();
    }
}
