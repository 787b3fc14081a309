/*
 * Two protobuf message types. Each pairs a BrowserId submessage (field 1) with an input-event
 * submessage (field 2): a NativeMouseEvent in NativeMouseEventRequest and a
 * NativeWindowsTouchEvent in NativeTouchEventRequest. Writing goes from WriteTo through the
 * library's WriteRawMessage into InternalWriteTo. Reading goes from MergeFrom(CodedInputStream) or
 * the static Parser through ReadRawMessage into InternalMergeFrom. Fields not recognised while
 * reading are kept in an UnknownFieldSet and written back out, so a message can pass through
 * without losing data. Neither type has shared mutable state apart from its static parser and
 * default instance.
 */
using System.Diagnostics;
using pb = global::Google.Protobuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    /// <summary>
    /// The debugger shows the JSON diagnostic text from ToString instead of the type name, and nq
    /// drops the surrounding quotes.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class NativeMouseEventRequest : pb::IMessage<NativeMouseEventRequest>, pb::IMessage, global::System.IEquatable<NativeMouseEventRequest>, pb::IDeepCloneable<NativeMouseEventRequest>, pb::IBufferMessage
    {   
        /// <summary>
        /// Holds fields read from the wire whose tags are neither 10 nor 18. It stays null until
        /// one is met, and every null check on it below treats null as empty.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Shared parser used to read a NativeMouseEventRequest from bytes or streams; it fills a
        /// fresh instance made by the factory in _parser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<NativeMouseEventRequest> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::Reflection.MessageDescriptor Descriptor {
            // Looks up the descriptor by position in the BrowserWidgetReflection message list, so
            // the index has to match where this message sits in that list, or reflection and JSON
            // formatting would describe the wrong type.
            get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[6]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NativeMouseEventRequest() {
        }
        /// <summary>
        /// Deep-copies: both submessages are cloned rather than shared, so changing the copy's
        /// BrowserId or MouseEvent never touches the source. A null field in the source stays null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NativeMouseEventRequest(NativeMouseEventRequest other) : this() {
            browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
            mouseEvent_ = other.mouseEvent_ != null ? other.mouseEvent_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        /// <summary>
        /// Returns an independent deep copy by way of the copy constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NativeMouseEventRequest Clone() {
            return new NativeMouseEventRequest(this);
        }
        
        /// <summary>Field number for the "browserId" field.</summary>
        public const int BrowserIdFieldNumber = 1;
        /// <summary>
        /// Null means field 1 is absent; it is then neither written nor counted in the size.
        /// </summary>
        private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
            get { return browserId_; }
            set {
                browserId_ = value;
            }
        }
        
        /// <summary>Field number for the "mouseEvent" field.</summary>
        public const int MouseEventFieldNumber = 2;
        /// <summary>
        /// Null means field 2 is absent. The setter stores the given object reference itself, so
        /// later changes to that object show up in this message.
        /// </summary>
        private global::DotNetBrowser.Ui.Internal.Rpc.NativeMouseEvent mouseEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Ui.Internal.Rpc.NativeMouseEvent MouseEvent {
            get { return mouseEvent_; }
            set {
                mouseEvent_ = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as NativeMouseEventRequest);
        }
        /// <summary>
        /// Two messages are equal when both submessages and the unknown fields compare equal.
        /// object.Equals makes two nulls equal and a null against a set field unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(NativeMouseEventRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(BrowserId, other.BrowserId)) return false;
            if (!object.Equals(MouseEvent, other.MouseEvent)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starts from 1 and XORs in the hash of each non-null part, so an empty message hashes
            // to 1 and equal messages hash alike.
            int hash = 1;
            if (browserId_ != null) hash ^= BrowserId.GetHashCode();
            if (mouseEvent_ != null) hash ^= MouseEvent.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        
        /// <summary>
        /// Renders the message as JSON text for logs and the debugger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        /// <summary>
        /// Entry point for serialization; the library calls back into InternalWriteTo with a write
        /// context.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (browserId_ != null) {
                // Tag 10 is field number 1 shifted left by three bits, ORed with wire type 2
                // (length-delimited): (1 << 3) | 2 = 10.
                output.WriteRawTag(10);
                output.WriteMessage(BrowserId);
            }
            if (mouseEvent_ != null) {
                // Tag 18 is (2 << 3) | 2: field 2, length-delimited. Fields go out in number
                // order, followed by any unknown fields.
                output.WriteRawTag(18);
                output.WriteMessage(MouseEvent);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        
        /// <summary>
        /// Must agree byte for byte with InternalWriteTo, because the library uses this size for
        /// the length prefix when the message is nested.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (browserId_ != null) {
                // One byte for the tag (both 10 and 18 fit in a single varint byte) plus
                // ComputeMessageSize, which counts the length prefix and the body. For example, a
                // 5-byte BrowserId adds 1 + 1 + 5 = 7.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
            }
            if (mouseEvent_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(MouseEvent);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        /// <summary>
        /// Merges rather than replaces. A set submessage in other is merged into ours, creating
        /// ours first if it is absent, while a null field in other leaves ours untouched. A null
        /// other is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(NativeMouseEventRequest other) {
            if (other == null) {
                return;
            }
            if (other.browserId_ != null) {
                if (browserId_ == null) {
                    BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                }
                BrowserId.MergeFrom(other.BrowserId);
            }
            if (other.mouseEvent_ != null) {
                if (mouseEvent_ == null) {
                    MouseEvent = new global::DotNetBrowser.Ui.Internal.Rpc.NativeMouseEvent();
                }
                MouseEvent.MergeFrom(other.MouseEvent);
            }
            // The result is reassigned because the library may create a new set when ours is null.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        /// <summary>
        /// Reads from a stream into this instance, adding to what is already set; the library calls
        /// back into InternalMergeFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // Reads tags until ReadTag returns 0, which marks the end of the input or of the
            // enclosing length-delimited message.
            while ((tag = input.ReadTag()) != 0) {
            // tag & 7 keeps the wire type; for example, tag 12 is field 1 with wire type 4 (12 & 7
            // = 4), which ends a group.
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                        // Any other tag is stored with its data in _unknownFields instead of being
                        // dropped, including field 1 or 2 sent with an unexpected wire type.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // A repeated field 1 on the wire merges into the existing BrowserId rather
                        // than replacing it.
                        if (browserId_ == null) {
                            BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                        }
                        input.ReadMessage(BrowserId);
                        break;
                    }
                    case 18: {
                        if (mouseEvent_ == null) {
                            MouseEvent = new global::DotNetBrowser.Ui.Internal.Rpc.NativeMouseEvent();
                        }
                        input.ReadMessage(MouseEvent);
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The factory returns a new empty message each time, so parsed results never share an
        /// instance.
        /// </summary>
        private static readonly pb::MessageParser<NativeMouseEventRequest> _parser = new pb::MessageParser<NativeMouseEventRequest>(() => new NativeMouseEventRequest());
        /// <summary>
        /// Empty instance built with the parameterless constructor, with all fields null.
        /// </summary>
        public static readonly NativeMouseEventRequest DefaultInstance = new NativeMouseEventRequest();
    }

    /// <summary>
    /// Same layout and wire rules as NativeMouseEventRequest, with a NativeWindowsTouchEvent as
    /// field 2 in place of the mouse event.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class NativeTouchEventRequest : pb::IMessage<NativeTouchEventRequest>, pb::IMessage, global::System.IEquatable<NativeTouchEventRequest>, pb::IDeepCloneable<NativeTouchEventRequest>, pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<NativeTouchEventRequest> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::Reflection.MessageDescriptor Descriptor {
            // Index 7 in the BrowserWidgetReflection list, one past the mouse request; it must
            // stay aligned with that list's order.
            get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[7]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NativeTouchEventRequest() {
        }
        /// <summary>
        /// Deep copy: BrowserId and TouchEvent are cloned and the unknown fields are copied, so the
        /// two instances can be changed independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NativeTouchEventRequest(NativeTouchEventRequest other) : this() {
            browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
            touchEvent_ = other.touchEvent_ != null ? other.touchEvent_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NativeTouchEventRequest Clone() {
            return new NativeTouchEventRequest(this);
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
        
        /// <summary>Field number for the "touchEvent" field.</summary>
        public const int TouchEventFieldNumber = 2;
        /// <summary>
        /// Null when no touch event is set; tag 18 is then neither written nor counted by
        /// CalculateSize.
        /// </summary>
        private global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsTouchEvent touchEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsTouchEvent TouchEvent {
            get { return touchEvent_; }
            set {
                touchEvent_ = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as NativeTouchEventRequest);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(NativeTouchEventRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // A request with only a BrowserId differs from one that also carries a TouchEvent,
            // since object.Equals treats null against non-null as unequal.
            if (!object.Equals(BrowserId, other.BrowserId)) return false;
            if (!object.Equals(TouchEvent, other.TouchEvent)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // XOR of the part hashes seeded with 1; a request with both fields null and no unknown
            // fields hashes to 1.
            int hash = 1;
            if (browserId_ != null) hash ^= BrowserId.GetHashCode();
            if (touchEvent_ != null) hash ^= TouchEvent.GetHashCode();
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
            // Writes tag 10 then BrowserId, and tag 18 then TouchEvent, skipping any null field.
            // An empty request with no unknown fields serializes to zero bytes.
            if (browserId_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(BrowserId);
            }
            if (touchEvent_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(TouchEvent);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            // Each present field costs its one-byte tag plus the submessage size with its length
            // prefix. An empty request sizes to 0, matching what InternalWriteTo emits.
            if (browserId_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
            }
            if (touchEvent_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TouchEvent);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(NativeTouchEventRequest other) {
            if (other == null) {
                return;
            }
            if (other.browserId_ != null) {
                if (browserId_ == null) {
                    BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                }
                BrowserId.MergeFrom(other.BrowserId);
            }
            // Merges into an existing TouchEvent rather than replacing it, delegating to
            // TouchEvent.MergeFrom, so how individual touch fields combine is decided there.
            if (other.touchEvent_ != null) {
                if (touchEvent_ == null) {
                    TouchEvent = new global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsTouchEvent();
                }
                TouchEvent.MergeFrom(other.TouchEvent);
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
            // The loop ends at tag 0; input with no bytes leaves every field as it was.
            while ((tag = input.ReadTag()) != 0) {
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        if (browserId_ == null) {
                            BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                        }
                        input.ReadMessage(BrowserId);
                        break;
                    }
                    // Tag 18 = (2 << 3) | 2. The TouchEvent is created only if absent, so repeated
                    // occurrences merge into one object.
                    case 18: {
                        if (touchEvent_ == null) {
                            TouchEvent = new global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsTouchEvent();
                        }
                        input.ReadMessage(TouchEvent);
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Parser factory and empty default instance, as in NativeMouseEventRequest.
        /// </summary>
        private static readonly pb::MessageParser<NativeTouchEventRequest> _parser = new pb::MessageParser<NativeTouchEventRequest>(() => new NativeTouchEventRequest());
        public static readonly NativeTouchEventRequest DefaultInstance = new NativeTouchEventRequest();
    }
}
