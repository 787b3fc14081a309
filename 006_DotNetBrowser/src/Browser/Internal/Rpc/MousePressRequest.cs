/*
 * MousePressRequest is a protobuf message that pairs a BrowserId submessage (field 1) with a
 * MousePressed submessage (field 2). It is written through WriteTo into InternalWriteTo, and read
 * through the static Parser or MergeFrom(CodedInputStream) into InternalMergeFrom. Both paths keep
 * unrecognised fields in an UnknownFieldSet so they are written back unchanged. Copying via Clone
 * is deep, while MergeFrom combines two messages field by field.
 */
using System.Diagnostics;
using pb = global::Google.Protobuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    /// <summary>
    /// The debugger view shows the JSON diagnostic form of the message.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class MousePressRequest : pb::IMessage<MousePressRequest>, pb::IMessage, global::System.IEquatable<MousePressRequest>, pb::IDeepCloneable<MousePressRequest>, pb::IBufferMessage
    {
        /// <summary>
        /// Collects fields with tags other than 10 and 18 seen while reading; it stays null until
        /// the first one appears.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<MousePressRequest> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::Reflection.MessageDescriptor Descriptor {
            // Index 8 of the BrowserWidgetReflection message list. Reordering that list without
            // updating this index would bind the wrong descriptor.
            get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[8]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public MousePressRequest() {
        }
        /// <summary>
        /// Clones both submessages and the unknown fields, so the new request shares no mutable
        /// object with other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public MousePressRequest(MousePressRequest other) : this() {
            browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
            mousePressed_ = other.mousePressed_ != null ? other.mousePressed_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public MousePressRequest Clone() {
            return new MousePressRequest(this);
        }
        
        /// <summary>Field number for the "browserId" field.</summary>
        public const int BrowserIdFieldNumber = 1;
        private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
            get { return browserId_; }
            set {
                browserId_ = value;
            }
        }
        
        /// <summary>Field number for the "mousePressed" field.</summary>
        public const int MousePressedFieldNumber = 2;
        /// <summary>
        /// Null when no press is set, in which case nothing is written or counted for field 2.
        /// </summary>
        private global::DotNetBrowser.Ui.Internal.Rpc.MousePressed mousePressed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Ui.Internal.Rpc.MousePressed MousePressed {
            get { return mousePressed_; }
            set {
                mousePressed_ = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as MousePressRequest);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(MousePressRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares the submessages by value through their own Equals, then the unknown fields;
            // a reference to itself already returned true above.
            if (!object.Equals(BrowserId, other.BrowserId)) return false;
            if (!object.Equals(MousePressed, other.MousePressed)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Seeded with 1 and XORed with each non-null part's hash, so an empty request hashes
            // to 1.
            int hash = 1;
            if (browserId_ != null) hash ^= BrowserId.GetHashCode();
            if (mousePressed_ != null) hash ^= MousePressed.GetHashCode();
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
            output.WriteRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Tag 10 = (1 << 3) | 2, marking field 1 as length-delimited; WriteMessage then writes
            // the length followed by the BrowserId bytes.
            if (browserId_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(BrowserId);
            }
            if (mousePressed_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(MousePressed);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (browserId_ != null) {
                // For a BrowserId whose body is 3 bytes this adds 1 (tag) + 1 (length) + 3 = 5
                // bytes. The total must equal what InternalWriteTo emits.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
            }
            if (mousePressed_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(MousePressed);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        /// <summary>
        /// Ignores a null other. For each submessage present in other, it creates ours if missing
        /// and merges into it, then appends other's unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(MousePressRequest other) {
            if (other == null) {
                return;
            }
            if (other.browserId_ != null) {
                if (browserId_ == null) {
                    BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                }
                BrowserId.MergeFrom(other.BrowserId);
            }
            // MousePressed is merged, not swapped in, so a previously set press object is updated
            // in place.
            if (other.mousePressed_ != null) {
                if (mousePressed_ == null) {
                    MousePressed = new global::DotNetBrowser.Ui.Internal.Rpc.MousePressed();
                }
                MousePressed.MergeFrom(other.MousePressed);
            }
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
            while ((tag = input.ReadTag()) != 0) {
            // Masks the wire type from the tag. Type 4 ends a group (tag 12 is field 1 with type
            // 4), so reading stops there.
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                        // Unknown tags, and known fields with the wrong wire type, are kept rather
                        // than skipped.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        if (browserId_ == null) {
                            BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                        }
                        input.ReadMessage(BrowserId);
                        break;
                    }
                    case 18: {
                        // Creates MousePressed on the first tag 18; later tag-18 entries merge
                        // into the same object.
                        if (mousePressed_ == null) {
                            MousePressed = new global::DotNetBrowser.Ui.Internal.Rpc.MousePressed();
                        }
                        input.ReadMessage(MousePressed);
                        break;
                    }
                }
            }
        }
        
        private static readonly pb::MessageParser<MousePressRequest> _parser = new pb::MessageParser<MousePressRequest>(() => new MousePressRequest());
        /// <summary>
        /// Shared empty request with BrowserId and MousePressed both null.
        /// </summary>
        public static readonly MousePressRequest DefaultInstance = new MousePressRequest();
    }
}
