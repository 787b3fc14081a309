/*
 * Defines three wire messages for user input: a touch event (type, pointer id, touch point) and
 * key press and key release events (key code, modifiers, location, and a character for presses).
 * Each message serializes itself to the protobuf binary format and reads itself back. Fields are
 * written only when they differ from their default, in ascending field-number order. Tags the
 * reader does not recognise are kept in an unknown-field set and written back out. Descriptors
 * come from the shared UiEventReflection file descriptor, so each class's index into its message
 * list must line up with that descriptor.
 */
using System.Diagnostics;
using DotNetBrowser.Logging;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Ui.Internal.Rpc
{
    /// <summary>
    /// Touch message with fields 1, 3 and 4 and no field 2. A tag for field 2 (16 on the wire) is
    /// therefore kept as an unknown field rather than read into a property. DebuggerDisplay shows
    /// the diagnostic JSON from ToString.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class NativeWindowsTouchEvent : IMessage<NativeWindowsTouchEvent>, IBufferMessage, ISensitiveMessage {
        /// <summary>
        /// Shared parser whose factory builds an empty instance and then fills it through
        /// InternalMergeFrom.
        /// </summary>
        public static MessageParser<NativeWindowsTouchEvent> Parser { get { return _parser; } }

        public static MessageDescriptor Descriptor {
            // Index 8 selects this message's descriptor by its position among the file's top-level
            // messages.
            get { return UiEventReflection.Descriptor.MessageTypes[8]; }
        }

        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public NativeWindowsTouchEvent() {
        }

        /// <summary>
        /// Copy constructor used by Clone: enum and int are copied by value, while the touch point
        /// and unknown fields are cloned, so changing the copy's sub-message leaves the source
        /// alone.
        /// </summary>
        public NativeWindowsTouchEvent(NativeWindowsTouchEvent other) : this() {
            type_ = other.type_;
            pointerId_ = other.pointerId_;
            // Null stays null, so a clone of a message without a touch point still reports it as
            // absent and does not serialize it.
            TouchPoint = other.touchPoint_ != null ? other.TouchPoint.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public NativeWindowsTouchEvent Clone() {
            return new NativeWindowsTouchEvent(this);
        }

        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Zero is the default, so a Type of 0 is never written and reads back as 0.
        /// </summary>
        private TouchType type_ = default(TouchType);

        public TouchType Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        /// <summary>
        /// Field number 3 with varint wire type gives the tag (3 &lt;&lt; 3) | 0 = 24 used by the
        /// writer and reader.
        /// </summary>
        public const int PointerIdFieldNumber = 3;
        private int pointerId_;

        public int PointerId {
            get { return pointerId_; }
            set {
                pointerId_ = value;
            }
        }

        /// <summary>
        /// Field 4 is length-delimited (wire type 2), giving tag (4 &lt;&lt; 3) | 2 = 34.
        /// </summary>
        public const int TouchPointFieldNumber = 4;
        private TouchPoint touchPoint_;

        public TouchPoint TouchPoint {
            get { return touchPoint_; }
            set {
                touchPoint_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as NativeWindowsTouchEvent);
        }

        /// <summary>
        /// Two messages are equal when every field matches, the touch point compares by value
        /// through object.Equals, and the unknown fields match as well. Two messages with different
        /// unrecognised data are therefore not equal.
        /// </summary>
        public bool Equals(NativeWindowsTouchEvent other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Type != other.Type) return false;
            if (PointerId != other.PointerId) return false;
            if (!object.Equals(TouchPoint, other.TouchPoint)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each non-default field, so default fields leave the
        /// hash unchanged. Two messages that are equal under Equals get the same hash.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (PointerId != 0) hash ^= PointerId.GetHashCode();
            if (touchPoint_ != null) hash ^= TouchPoint.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Produces diagnostic JSON, which the DebuggerDisplay attribute shows in the debugger.
        /// </summary>
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// The library routes this call back to InternalWriteTo through the IBufferMessage
        /// interface.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes fields in field-number order and skips defaults. For example, Type 2 with
        /// PointerId 0 and no touch point produces just the bytes 8, 2.
        /// </summary>
        void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (Type != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int)Type);
            }
            if (PointerId != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(PointerId);
            }
            if (touchPoint_ != null) {
                // The sub-message is written with a length prefix, so CalculateSize must agree
                // with what TouchPoint actually writes.
                output.WriteRawTag(34);
                output.WriteMessage(TouchPoint);
            }
            // Unknown fields go last, so data the reader did not recognise survives a
            // read-then-write round trip.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Must mirror InternalWriteTo field by field, because the length prefix written for this
        /// message when it is nested comes from this value. Each present field costs one tag byte
        /// plus its payload, since every field number here is below 16.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                // For example, Type 2 costs 1 + 1 = 2 bytes.
                size += 1 + CodedOutputStream.ComputeEnumSize((int)Type);
            }
            if (PointerId != 0) {
                size += 1 + CodedOutputStream.ComputeInt32Size(PointerId);
            }
            if (touchPoint_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchPoint);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Merging overwrites scalars only when the source holds a non-default value, so a merge
        /// can never reset Type or PointerId back to 0. A null source is ignored.
        /// </summary>
        public void MergeFrom(NativeWindowsTouchEvent other) {
            if (other == null) {
                return;
            }
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.PointerId != 0) {
                PointerId = other.PointerId;
            }
            // The touch point is merged field by field into the existing one, and an empty one is
            // created first if absent, rather than being replaced outright.
            if (other.touchPoint_ != null) {
                if (touchPoint_ == null) {
                    TouchPoint = new TouchPoint();
                }
                TouchPoint.MergeFrom(other.TouchPoint);
            }
            // Unknown fields from both messages are combined rather than replaced.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
        /// length-limited sub-message.
        /// </summary>
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            // Wire type 4 is an end-group marker. Returning here stops the read at that point and
            // leaves the fields read so far in place.
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                        // Any tag not listed below, including a known field number sent with an
                        // unexpected wire type, is stored verbatim in _unknownFields.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                        case 8: {
                        // The raw integer is cast without a range check, so values outside
                        // TouchType's named members are kept as-is.
                        Type = (TouchType) input.ReadEnum();
                        break;
                        }
                        case 24: {
                        PointerId = input.ReadInt32();
                        break;
                        }
                        // If field 4 appears more than once, later occurrences merge into the same
                        // TouchPoint instead of replacing it.
                        case 34: {
                          if (touchPoint_ == null) {
                              TouchPoint = new TouchPoint();
                          }
                          input.ReadMessage(TouchPoint);
                        break;
                        }
                    }
                }
            }

        private static readonly MessageParser<NativeWindowsTouchEvent> _parser = new MessageParser<NativeWindowsTouchEvent>(() => new NativeWindowsTouchEvent());
        /// <summary>
        /// Null until a merge, clone or read supplies unrecognised data. Every method checks for
        /// null before using it.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        /// <summary>
        /// A single shared instance with every field at its default.
        /// </summary>
        public static readonly NativeWindowsTouchEvent DefaultInstance = new NativeWindowsTouchEvent();
    }


    /// <summary>
    /// Key-press message. Field numbers 1 to 4 map to code, modifiers, location and typed
    /// character, with tags 8, 18, 24 and 34.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class KeyPressed : IMessage<KeyPressed>, IBufferMessage, ISensitiveMessage {
        public static MessageParser<KeyPressed> Parser { get { return _parser; } }

        public static MessageDescriptor Descriptor {
            get { return UiEventReflection.Descriptor.MessageTypes[9]; }
        }

        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public KeyPressed() {
        }

        /// <summary>
        /// Copies enums and the character string by reference or value, and clones the modifiers
        /// sub-message and the unknown fields.
        /// </summary>
        public KeyPressed(KeyPressed other) : this() {
            keyCode_ = other.keyCode_;
            KeyModifiers = other.keyModifiers_ != null ? other.KeyModifiers.Clone() : null;
            keyLocation_ = other.keyLocation_;
            keyChar_ = other.keyChar_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public KeyPressed Clone() {
            return new KeyPressed(this);
        }

        /// <summary>
        /// KeyCode is field 1, a varint, so its tag is (1 &lt;&lt; 3) | 0 = 8.
        /// </summary>
        public const int KeyCodeFieldNumber = 1;
        private KeyCode keyCode_ = default(KeyCode);

        public KeyCode KeyCode {
            get { return keyCode_; }
            set {
                keyCode_ = value;
            }
        }

        /// <summary>
        /// Modifiers are a length-delimited sub-message, so tag (2 &lt;&lt; 3) | 2 = 18.
        /// </summary>
        public const int KeyModifiersFieldNumber = 2;
        private KeyModifiers keyModifiers_;

        public KeyModifiers KeyModifiers {
            get { return keyModifiers_; }
            set {
                keyModifiers_ = value;
            }
        }

        public const int KeyLocationFieldNumber = 3;
        private KeyLocation keyLocation_ = default(KeyLocation);

        public KeyLocation KeyLocation {
            get { return keyLocation_; }
            set {
                keyLocation_ = value;
            }
        }

        public const int KeyCharFieldNumber = 4;
        /// <summary>
        /// Starts as the empty string, so the Length checks elsewhere never see null.
        /// </summary>
        private string keyChar_ = "";

        public string KeyChar {
            get { return keyChar_; }
            set {
                // Setting null is rejected with an exception rather than stored, which keeps
                // KeyChar non-null for Equals, GetHashCode and the writer.
                keyChar_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public override bool Equals(object other) {
            return Equals(other as KeyPressed);
        }

        /// <summary>
        /// Compares code, modifiers by value, location, character and unknown fields in turn,
        /// returning false at the first difference.
        /// </summary>
        public bool Equals(KeyPressed other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (KeyCode != other.KeyCode) return false;
            if (!object.Equals(KeyModifiers, other.KeyModifiers)) return false;
            if (KeyLocation != other.KeyLocation) return false;
            if (KeyChar != other.KeyChar) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode() {
            int hash = 1;
            if (KeyCode != 0) hash ^= KeyCode.GetHashCode();
            if (keyModifiers_ != null) hash ^= KeyModifiers.GetHashCode();
            if (KeyLocation != 0) hash ^= KeyLocation.GetHashCode();
            // An empty KeyChar counts as the default and is left out of the hash, matching how it
            // is left out on the wire.
            if (KeyChar.Length != 0) hash ^= KeyChar.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Emits code, modifiers, location and character in that order and omits each at its
        /// default. For example, KeyCode 5 with KeyChar "a" and nothing else writes 8, 5, 34, 1,
        /// 'a'.
        /// </summary>
        void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (KeyCode != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int)KeyCode);
            }
            if (keyModifiers_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(KeyModifiers);
            }
            if (KeyLocation != 0) {
                output.WriteRawTag(24);
                output.WriteEnum((int)KeyLocation);
            }
            if (KeyChar.Length != 0) {
                output.WriteRawTag(34);
                // The string is written as UTF-8 with a varint length prefix.
                output.WriteString(KeyChar);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Each present field is one tag byte plus its payload. In the example above, 2 bytes for
        /// the code plus 1 + 2 bytes for "a" gives 5.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (KeyCode != 0) {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)KeyCode);
            }
            if (keyModifiers_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(KeyModifiers);
            }
            if (KeyLocation != 0) {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)KeyLocation);
            }
            if (KeyChar.Length != 0) {
                // ComputeStringSize counts both the length prefix and the UTF-8 bytes.
                size += 1 + CodedOutputStream.ComputeStringSize(KeyChar);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// A non-empty KeyChar in the source replaces the current one, while an empty one leaves it
        /// unchanged. Modifiers merge into any existing modifiers rather than replacing them.
        /// </summary>
        public void MergeFrom(KeyPressed other) {
            if (other == null) {
                return;
            }
            if (other.KeyCode != 0) {
                KeyCode = other.KeyCode;
            }
            if (other.keyModifiers_ != null) {
                if (keyModifiers_ == null) {
                    KeyModifiers = new KeyModifiers();
                }
                KeyModifiers.MergeFrom(other.KeyModifiers);
            }
            if (other.KeyLocation != 0) {
                KeyLocation = other.KeyLocation;
            }
            if (other.KeyChar.Length != 0) {
                KeyChar = other.KeyChar;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// The same read loop as the touch message, with four recognised tags. Anything else is
        /// kept as unknown data.
        /// </summary>
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        KeyCode = (KeyCode) input.ReadEnum();
                        break;
                    }
                    // A repeated field 2 merges into the existing modifiers object.
                    case 18: {
                        if (keyModifiers_ == null) {
                            KeyModifiers = new KeyModifiers();
                        }
                        input.ReadMessage(KeyModifiers);
                        break;
                    }
                    case 24: {
                        KeyLocation = (KeyLocation) input.ReadEnum();
                        break;
                    }
                    case 34: {
                        // Goes through the KeyChar setter. ReadString does not return null, so the
                        // null check passes.
                        KeyChar = input.ReadString();
                        break;
                    }
                }
            }
        }

        private static readonly MessageParser<KeyPressed> _parser = new MessageParser<KeyPressed>(() => new KeyPressed());
        private UnknownFieldSet _unknownFields;

        public static readonly KeyPressed DefaultInstance = new KeyPressed();
    }


    /// <summary>
    /// Key-release message. It has the same fields 1 to 3 and tags as the key-press message but no
    /// character field, so a field-4 tag (34) is stored as unknown data.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class KeyReleased : IMessage<KeyReleased>, IBufferMessage, ISensitiveMessage {
        public static MessageParser<KeyReleased> Parser { get { return _parser; } }

        public static MessageDescriptor Descriptor {
            get { return UiEventReflection.Descriptor.MessageTypes[10]; }
        }

        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        public KeyReleased() {
        }

        /// <summary>
        /// Clones the modifiers and unknown fields so the copy can be changed on its own.
        /// </summary>
        public KeyReleased(KeyReleased other) : this() {
            keyCode_ = other.keyCode_;
            KeyModifiers = other.keyModifiers_ != null ? other.KeyModifiers.Clone() : null;
            keyLocation_ = other.keyLocation_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public KeyReleased Clone() {
            return new KeyReleased(this);
        }

        public const int KeyCodeFieldNumber = 1;
        /// <summary>
        /// Defaults to 0, which is never written and is what a message without field 1 reads back
        /// as.
        /// </summary>
        private KeyCode keyCode_ = default(KeyCode);

        public KeyCode KeyCode {
            get { return keyCode_; }
            set {
                keyCode_ = value;
            }
        }

        public const int KeyModifiersFieldNumber = 2;
        private KeyModifiers keyModifiers_;

        public KeyModifiers KeyModifiers {
            get { return keyModifiers_; }
            set {
                keyModifiers_ = value;
            }
        }

        public const int KeyLocationFieldNumber = 3;
        private KeyLocation keyLocation_ = default(KeyLocation);

        public KeyLocation KeyLocation {
            get { return keyLocation_; }
            set {
                keyLocation_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as KeyReleased);
        }

        /// <summary>
        /// Field-by-field equality over code, modifiers, location and unknown fields.
        /// </summary>
        public bool Equals(KeyReleased other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (KeyCode != other.KeyCode) return false;
            if (!object.Equals(KeyModifiers, other.KeyModifiers)) return false;
            if (KeyLocation != other.KeyLocation) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode() {
            int hash = 1;
            if (KeyCode != 0) hash ^= KeyCode.GetHashCode();
            if (keyModifiers_ != null) hash ^= KeyModifiers.GetHashCode();
            if (KeyLocation != 0) hash ^= KeyLocation.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes only non-default fields in field-number order, then any unknown fields.
        /// </summary>
        void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (KeyCode != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int)KeyCode);
            }
            if (keyModifiers_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(KeyModifiers);
            }
            if (KeyLocation != 0) {
                output.WriteRawTag(24);
                output.WriteEnum((int)KeyLocation);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Mirrors InternalWriteTo. For example, a KeyCode of 5 with nothing else is 1 + 1 = 2
        /// bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (KeyCode != 0) {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)KeyCode);
            }
            if (keyModifiers_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(KeyModifiers);
            }
            if (KeyLocation != 0) {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)KeyLocation);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Non-default scalars from the source overwrite the current ones. Modifiers are merged,
        /// after creating an empty object if none exists yet.
        /// </summary>
        public void MergeFrom(KeyReleased other) {
            if (other == null) {
                return;
            }
            if (other.KeyCode != 0) {
                KeyCode = other.KeyCode;
            }
            if (other.keyModifiers_ != null) {
                if (keyModifiers_ == null) {
                    KeyModifiers = new KeyModifiers();
                }
                KeyModifiers.MergeFrom(other.KeyModifiers);
            }
            if (other.KeyLocation != 0) {
                KeyLocation = other.KeyLocation;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads until tag 0 or an end-group marker. Tag 8 is the code, 18 the modifiers and 24 the
        /// location.
        /// </summary>
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        KeyCode = (KeyCode) input.ReadEnum();
                        break;
                    }
                    case 18: {
                        if (keyModifiers_ == null) {
                            KeyModifiers = new KeyModifiers();
                        }
                        input.ReadMessage(KeyModifiers);
                        break;
                    }
                    case 24: {
                        // The enum is cast unchecked, so unknown numeric locations are kept as
                        // their raw values.
                        KeyLocation = (KeyLocation) input.ReadEnum();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Parser factory building an empty instance for InternalMergeFrom to fill.
        /// </summary>
        private static readonly MessageParser<KeyReleased> _parser = new MessageParser<KeyReleased>(() => new KeyReleased());
        private UnknownFieldSet _unknownFields;

        public static readonly KeyReleased DefaultInstance = new KeyReleased();
    }
}
