/*
 * Defines three protobuf message types for values sent over RPC. MapValue holds either an object
 * id or a block of serialized map entries, and NumberValue holds either a double or a BigIntValue.
 * BigIntValue holds an int sign field and a list of 64-bit words. Each type writes itself through
 * IBufferMessage.InternalWriteTo and reads itself through InternalMergeFrom; the public WriteTo
 * and MergeFrom(CodedInputStream) methods reach these through Google.Protobuf's WriteRawMessage
 * and ReadRawMessage. MapValue and NumberValue store their oneof in one shared object field plus a
 * case enum, and every setter, clear and merge must update both together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace DotNetBrowser.Js.Internal.Rpc {
  /// <summary>
  /// A message whose oneof holds at most one of two sub-messages, Id or SerializedValues. The
  /// active one is stored in value_ and named by valueCase_, and both getters return null unless
  /// their case is active.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class MapValue : pb::IMessage<MapValue>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<MapValue> Parser { get { return _parser; } }
    /// <summary>
    /// The parser's factory creates an empty MapValue, and the parser then merges the input into it
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<MapValue> _parser = new pb::MessageParser<MapValue>(() => new MapValue());
    /// <summary>
    /// Holds any fields whose tags the parse switch does not recognise, so that Clone, MergeFrom
    /// and WriteTo carry them along. It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must match this message's position in JsValueReflection's file descriptor. Any
      // other index would return the descriptor of a different message.
      get { return global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MapValue() {
    }

    public static readonly MapValue DefaultInstance = new MapValue();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MapValue(MapValue other) : this() {
      // Sub-messages are deep-copied with Clone, so the copy does not share its Id or
      // SerializedValues object with the source. A source in the None case copies no value.
      switch (other.ValueCase) {
        case ValueOneofCase.Id:
          Id = other.Id.Clone();
          break;
        case ValueOneofCase.SerializedValues:
          SerializedValues = other.SerializedValues.Clone();
          break;
      }

      // Unknown fields are copied as well, so a cloned message re-emits them when written.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MapValue Clone() {
      return new MapValue(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectId Id {
      get {
        // The cast is valid only because valueCase_ says value_ holds a JsObjectId. Any other case
        // returns null instead of casting the wrong object.
        if (valueCase_ == ValueOneofCase.Id) {
          return (global::DotNetBrowser.Internal.Rpc.JsObjectId) value_;
        }

        return null;
      }
      set {
        // Setting null moves the oneof to None. Setting a non-null Id replaces any
        // SerializedValues, because both members share value_.
        value_ = value;
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Id;
      }
    }

    /// <summary>Field number for the "serializedValues" field.</summary>
    public const int SerializedValuesFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Js.Internal.Rpc.MapEntries SerializedValues {
      get {
        if (valueCase_ == ValueOneofCase.SerializedValues) {
          return (global::DotNetBrowser.Js.Internal.Rpc.MapEntries) value_;
        }

        return null;
      }
      set {
        // Like the Id setter, this overwrites the shared value_, so assigning here drops an Id
        // that was set before.
        value_ = value;
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.SerializedValues;
      }
    }

    /// <summary>
    /// Shared storage for whichever oneof member is set. Its runtime type is fixed by valueCase_.
    /// </summary>
    private object value_;

    public enum ValueOneofCase {
      None = 0,
      Id = 1,
      SerializedValues = 2,
    }

    /// <summary>
    /// Starts at None, so a new message has neither member and writes no fields for the oneof.
    /// </summary>
    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearValue() {
      // Resets both the case and the stored object, so the previous member's object is not kept
      // alive.
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MapValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(MapValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The getters return null for the inactive member. Two messages therefore compare equal here
      // only if they hold equal objects in the same member, or if both are None.
      if (!object.Equals(Id, other.Id)) return false;
      if (!object.Equals(SerializedValues, other.SerializedValues)) return false;
      if (ValueCase != other.ValueCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the active member's hash and the case number. An empty
      // message with no unknown fields hashes to 1 ^ 0 = 1.
      int hash = 1;
      if (valueCase_ == ValueOneofCase.Id) hash ^= Id.GetHashCode();
      if (valueCase_ == ValueOneofCase.SerializedValues) hash ^= SerializedValues.GetHashCode();
      hash ^= (int) valueCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage passes control back into InternalWriteTo below, through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2 (1*8+2), a length-delimited message. Only the active
      // member passes its check, so at most one of the two blocks writes.
      if (valueCase_ == ValueOneofCase.Id) {
        output.WriteRawTag(10);
        output.WriteMessage(Id);
      }
      if (valueCase_ == ValueOneofCase.SerializedValues) {
        // Tag 18 is field 2 with wire type 2 (2*8+2).
        output.WriteRawTag(18);
        output.WriteMessage(SerializedValues);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (valueCase_ == ValueOneofCase.Id) {
        // One byte for the tag plus ComputeMessageSize, which includes the length prefix. This
        // total must agree byte for byte with what InternalWriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
      }
      if (valueCase_ == ValueOneofCase.SerializedValues) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedValues);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(MapValue other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // When this message already holds the same member, the source's fields merge into the
      // existing object. When it holds the other member, the getter returns null, so a fresh
      // object is created and assigned, which switches the case. A source in the None case merges
      // only its unknown fields.
      switch (other.ValueCase) {
        case ValueOneofCase.Id:
          if (Id == null) {
            Id = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
          }
          Id.MergeFrom(other.Id);
          break;
        case ValueOneofCase.SerializedValues:
          if (SerializedValues == null) {
            SerializedValues = new global::DotNetBrowser.Js.Internal.Rpc.MapEntries();
          }
          SerializedValues.MergeFrom(other.SerializedValues);
          break;
      }

      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage passes control into InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks an end-group tag. Returning here hands control back to the caller that
      // opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept rather than skipped, so they survive a read-then-write
            // round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If Id is already active, the new object is seeded from it before the read. This way, a
          // field 1 that appears twice in the input merges into one Id instead of the last
          // occurrence replacing the first.
          case 10: {
            global::DotNetBrowser.Internal.Rpc.JsObjectId subBuilder = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
            if (valueCase_ == ValueOneofCase.Id) {
              subBuilder.MergeFrom(Id);
            }
            input.ReadMessage(subBuilder);
            Id = subBuilder;
            break;
          }
          // Field 2 follows the same seed-then-read pattern. Assigning SerializedValues also drops
          // any Id read earlier.
          case 18: {
            global::DotNetBrowser.Js.Internal.Rpc.MapEntries subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.MapEntries();
            if (valueCase_ == ValueOneofCase.SerializedValues) {
              subBuilder.MergeFrom(SerializedValues);
            }
            input.ReadMessage(subBuilder);
            SerializedValues = subBuilder;
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A message whose oneof holds either a double in PrimitiveValue or a BigIntValue sub-message,
  /// stored in the same shared value_/valueCase_ pair as MapValue.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class NumberValue : pb::IMessage<global::DotNetBrowser.Js.Internal.Rpc.NumberValue>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<NumberValue> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<NumberValue> _parser = new pb::MessageParser<NumberValue>(() => new NumberValue());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NumberValue() {
    }

    public static readonly global::DotNetBrowser.Js.Internal.Rpc.NumberValue DefaultInstance = new global::DotNetBrowser.Js.Internal.Rpc.NumberValue();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NumberValue(NumberValue other) : this() {
      switch (other.ValueCase) {
        case ValueOneofCase.PrimitiveValue:
          // The double is copied by value. Only the BigIntValue member needs Clone to avoid
          // sharing.
          PrimitiveValue = other.PrimitiveValue;
          break;
        case ValueOneofCase.BigIntValue:
          BigIntValue = other.BigIntValue.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NumberValue Clone() {
      return new NumberValue(this);
    }

    /// <summary>Field number for the "primitiveValue" field.</summary>
    public const int PrimitiveValueFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double PrimitiveValue {
      // value_ is unboxed only when the double case is active. Otherwise the getter returns 0, so
      // callers must check HasPrimitiveValue to tell a stored 0 from an absent value.
      get { return HasPrimitiveValue ? (double) value_ : 0D; }
      set {
        // Unlike the message setters, this always marks the case as set. Assigning 0 makes the
        // field present, and it is then written to the wire.
        value_ = value;
        valueCase_ = ValueOneofCase.PrimitiveValue;
      }
    }
    /// <summary>Gets whether the "primitiveValue" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasPrimitiveValue {
      get { return valueCase_ == ValueOneofCase.PrimitiveValue; }
    }
    /// <summary>Clears the value of the "primitiveValue" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearPrimitiveValue() {
      // The clear runs only when the double is active, so calling it never discards a BigIntValue.
      if (HasPrimitiveValue) {
        ClearValue();
      }
    }

    /// <summary>Field number for the "bigIntValue" field.</summary>
    public const int BigIntValueFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Js.Internal.Rpc.BigIntValue BigIntValue {
      get {
        if (valueCase_ == ValueOneofCase.BigIntValue) {
          return (global::DotNetBrowser.Js.Internal.Rpc.BigIntValue) value_;
        }

        return null;
      }
      set {
        value_ = value;
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.BigIntValue;
      }
    }

    private object value_;

    public enum ValueOneofCase {
      None = 0,
      PrimitiveValue = 1,
      BigIntValue = 2,
    }

    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearValue() {
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as NumberValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(NumberValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // This comparer compares the double's bit patterns. As a result, NaN equals a NaN with the
      // same bits, and 0.0 does not equal -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PrimitiveValue, other.PrimitiveValue)) return false;
      if (!object.Equals(BigIntValue, other.BigIntValue)) return false;
      // This check matters because the getter returns 0 when the double is absent. For example, a
      // message with PrimitiveValue set to 0 and an empty message both report 0 and a null
      // BigIntValue, and only their cases differ.
      if (ValueCase != other.ValueCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The double's hash comes from the same bitwise comparer as Equals, so equal messages hash
      // alike.
      if (HasPrimitiveValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PrimitiveValue);
      if (valueCase_ == ValueOneofCase.BigIntValue) hash ^= BigIntValue.GetHashCode();
      hash ^= (int) valueCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasPrimitiveValue) {
        // Tag 9 is field 1 with wire type 1 (1*8+1), a fixed 64-bit value.
        output.WriteRawTag(9);
        output.WriteDouble(PrimitiveValue);
      }
      if (valueCase_ == ValueOneofCase.BigIntValue) {
        output.WriteRawTag(18);
        output.WriteMessage(BigIntValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasPrimitiveValue) {
        // The tag takes one byte, and a double always takes eight bytes, whatever its value.
        size += 1 + 8;
      }
      if (valueCase_ == ValueOneofCase.BigIntValue) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BigIntValue);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(NumberValue other) {
      if (other == null) {
        return;
      }
      switch (other.ValueCase) {
        case ValueOneofCase.PrimitiveValue:
          // A source double overwrites whatever this message held, including a BigIntValue.
          PrimitiveValue = other.PrimitiveValue;
          break;
        case ValueOneofCase.BigIntValue:
          // When BigIntValue is not active, a fresh one is created, so the merge switches this
          // message's case to BigIntValue.
          if (BigIntValue == null) {
            BigIntValue = new global::DotNetBrowser.Js.Internal.Rpc.BigIntValue();
          }
          BigIntValue.MergeFrom(other.BigIntValue);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            // Reading tag 9 sets the double case and replaces any BigIntValue parsed earlier in
            // the same input.
            PrimitiveValue = input.ReadDouble();
            break;
          }
          case 18: {
            global::DotNetBrowser.Js.Internal.Rpc.BigIntValue subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.BigIntValue();
            // Seeding from the active BigIntValue makes a repeated field 2 merge into it. Through
            // BigIntValue.MergeFrom, this appends the new words after the old ones.
            if (valueCase_ == ValueOneofCase.BigIntValue) {
              subBuilder.MergeFrom(BigIntValue);
            }
            input.ReadMessage(subBuilder);
            BigIntValue = subBuilder;
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A plain message with two fields: an int SignBit and a repeated list of unsigned 64-bit words.
  /// It has no oneof, so both fields can be present at once.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class BigIntValue : pb::IMessage<global::DotNetBrowser.Js.Internal.Rpc.BigIntValue>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<BigIntValue> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<BigIntValue> _parser = new pb::MessageParser<BigIntValue>(() => new BigIntValue());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BigIntValue() {
    }

    public static readonly global::DotNetBrowser.Js.Internal.Rpc.BigIntValue DefaultInstance = new global::DotNetBrowser.Js.Internal.Rpc.BigIntValue();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BigIntValue(BigIntValue other) : this() {
      // The word list is cloned, so the copy and the source can be changed independently.
      signBit_ = other.signBit_;
      word_ = other.word_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BigIntValue Clone() {
      return new BigIntValue(this);
    }

    /// <summary>Field number for the "signBit" field.</summary>
    public const int SignBitFieldNumber = 1;
    /// <summary>
    /// A 0 here is the default. It is neither written nor hashed, and MergeFrom does not copy it.
    /// </summary>
    private int signBit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SignBit {
      get { return signBit_; }
      set {
        signBit_ = value;
      }
    }

    /// <summary>Field number for the "word" field.</summary>
    public const int WordFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so the codec writes the words in packed form, as one
    /// length-delimited block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_word_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    /// The list is readonly and never null. Callers change the words through the list that Word
    /// returns, not by assigning a new one.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> word_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<ulong> Word {
      get { return word_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as BigIntValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(BigIntValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SignBit != other.SignBit) return false;
      // RepeatedField equality compares the words element by element in order, so the same words
      // in a different order are not equal.
      if(!word_.Equals(other.word_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping a zero SignBit keeps the hash consistent with the wire form, where 0 and absent
      // are the same.
      if (SignBit != 0) hash ^= SignBit.GetHashCode();
      hash ^= word_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 with wire type 0 (1*8+0), a varint. A zero sign is not written at all.
      if (SignBit != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SignBit);
      }
      // Writes the whole list with the packed codec. An empty list adds no bytes.
      word_.WriteTo(ref output, _repeated_word_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (SignBit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SignBit);
      }
      // The size comes from the same codec that WriteTo uses, so the two counts match.
      size += word_.CalculateSize(_repeated_word_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(BigIntValue other) {
      if (other == null) {
        return;
      }
      // A zero SignBit in the source cannot overwrite a non-zero one here, because on the wire 0
      // means absent.
      if (other.SignBit != 0) {
        SignBit = other.SignBit;
      }
      // Merging appends the words instead of replacing them. For example, words [1] merged with
      // [2, 3] become [1, 2, 3].
      word_.Add(other.word_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            SignBit = input.ReadInt32();
            break;
          }
          // Both tag 18 (packed block) and tag 16 (field 2, wire type 0, one unpacked varint) are
          // accepted. AddEntriesFrom reads either form and appends to word_.
          case 18:
          case 16: {
            word_.AddEntriesFrom(ref input, _repeated_word_codec);
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
