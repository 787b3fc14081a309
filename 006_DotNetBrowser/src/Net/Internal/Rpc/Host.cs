/*
 * Protobuf message holding one string, Value, as field 1, in the standard protobuf message
 * pattern. The parser and the InternalMergeFrom loop read it from the wire, while InternalWriteTo
 * and CalculateSize write it. Tags the schema does not name are kept in _unknownFields, so they
 * survive a read-then-write round trip. An empty Value is the default and is never put on the
 * wire, which is why the write, size, hash and merge paths test Value.Length first. Equality and
 * hashing cover Value plus the unknown fields.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Net.Internal.Rpc {
    [System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    internal sealed class Host : pb::IMessage<Host>, pb::IMessage, pb::IDeepCloneable<Host>, pb::IBufferMessage, global::System.IEquatable<Host> {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Host> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // This is the first message type declared in HostPortReflection's file descriptor, and
            // the index must match the declaration order there.
            get { return global::DotNetBrowser.Net.Internal.Rpc.HostPortReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Host() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Host(Host other) : this() {
            value_ = other.value_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Host Clone() {
            return new Host(this);
        }

        /// <summary>Field number for the "value" field.</summary>
        public const int ValueFieldNumber = 1;
        private string value_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Value {
            get { return value_; }
            set {
                // A null value is rejected with an ArgumentNullException; assign "" to reset the
                // field to its default.
                value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as Host);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Host other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Value != other.Value) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // The hash starts at 1 and XORs in only non-default parts, so messages that Equals
            // treats as equal hash alike. An empty Value adds nothing.
            int hash = 1;
            if (Value.Length != 0) hash ^= Value.GetHashCode();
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
            if (Value.Length != 0) {
                // Tag 10 is field number 1 shifted left by 3 and combined with wire type 2
                // (length-delimited): (1 << 3) | 2 = 10.
                output.WriteRawTag(10);
                output.WriteString(Value);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (Value.Length != 0) {
                // The size is one tag byte plus the length prefix and the UTF-8 bytes. For Value
                // "ab" that is 1 + (1 + 2) = 4 bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Host other) {
            if (other == null) {
                return;
            }
            // Only a non-empty incoming Value overwrites, so merging a message whose Value is
            // empty keeps the current one.
            if (other.Value.Length != 0) {
                Value = other.Value;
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
            // Wire type 4 marks the end of a group; returning here hands control back to the
            // enclosing parse.
            if((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                    // Any tag other than 10 is stored as it arrived, and InternalWriteTo writes it
                    // back later.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                    case 10: {
                    // If field 1 appears more than once on the wire, each read overwrites the
                    // last, so the final occurrence wins.
                    Value = input.ReadString();
                    break;
                    }
                }
            }
        }
        /// <summary>
        /// The parser's factory makes a fresh empty Host for each parse, which the loop above then
        /// fills.
        /// </summary>
        private static readonly pb::MessageParser<Host> _parser = new pb::MessageParser<Host>(() => new Host());
        /// <summary>
        /// Shared instance holding the defaults: an empty Value and no unknown fields.
        /// </summary>
        public static readonly Host DefaultInstance = new Host();
    }
}
