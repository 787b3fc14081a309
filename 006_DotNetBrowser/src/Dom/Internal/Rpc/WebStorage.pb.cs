/*
 * Declares three message types that move data as protobuf binary. GetItemResponse holds either a
 * ReturnValue or a JsError. SetItemRequest holds a frame id, a storage type, a key and a value.
 * SetItemResponse holds either an Empty success marker or a JsError. Each type writes itself
 * through InternalWriteTo, computes its encoded length with CalculateSize, and parses through
 * InternalMergeFrom, which reads tags until the input ends and keeps any unrecognized field in an
 * UnknownFieldSet so it is written back out. Descriptors are fetched by position from
 * WebStorageReflection, so these positions must match the order of messages there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {
  /// <summary>
  /// Response carrying a Value oneof. ValueCase tells which member is set: a ReturnValue under
  /// field 1, a JsError under field 2, or None when neither was set or received. Only one member
  /// can be held at a time.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetItemResponse : pb::IMessage<GetItemResponse>
      , pb::IBufferMessage
      {
    /// <summary>
    /// The parser's factory returns a new empty GetItemResponse for each parse, so parsed results
    /// never share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<GetItemResponse> _parser = new pb::MessageParser<GetItemResponse>(() => new GetItemResponse());
    /// <summary>
    /// A shared empty instance. Its properties have public setters like any other instance, so
    /// callers must not assign to it, or every user of DefaultInstance would see the change.
    /// </summary>
    public static readonly GetItemResponse DefaultInstance = new GetItemResponse();
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle. It stays null until
    /// one arrives. It is cloned, merged, compared, hashed, sized and written back together with
    /// the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GetItemResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the WebStorageReflection message list. This must be the entry describing
      // this message, or reflection and JSON formatting would use the wrong schema.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.WebStorageReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GetItemResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GetItemResponse(GetItemResponse other) : this() {
      // Deep copies whichever oneof member is active by calling its Clone. When the case is None
      // nothing is copied and the new instance stays empty.
      switch (other.ValueCase) {
        case ValueOneofCase.Item:
          Item = other.Item.Clone();
          break;
        case ValueOneofCase.Error:
          Error = other.Error.Clone();
          break;
      }
      // Unknown fields are copied as well, so the clone serializes to the same fields as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GetItemResponse Clone() {
      return new GetItemResponse(this);
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Dom.Internal.Rpc.ReturnValue Item {
      // Casts value_ only when the case is Item. While an Error is held, this getter returns null
      // rather than throwing.
      get { return valueCase_ == ValueOneofCase.Item ? (global::DotNetBrowser.Dom.Internal.Rpc.ReturnValue) value_ : null; }
      set {
        // Assigning a ReturnValue replaces whatever the oneof held, including an Error. Assigning
        // null sets the case to None, which also drops an Error that was held at the time.
        value_ = value;
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Item;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Js.Internal.Rpc.JsError Error {
      // Returns null unless the case is Error, so callers check ValueCase, or null, to tell a
      // failure from an item.
      get { return valueCase_ == ValueOneofCase.Error ? (global::DotNetBrowser.Js.Internal.Rpc.JsError) value_ : null; }
      set {
        // The same rules as the Item setter: a non-null value takes over the slot, and null clears
        // the oneof whatever it held.
        value_ = value;
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Error;
      }
    }

    /// <summary>
    /// Single storage slot shared by Item and Error. Its runtime type matches valueCase_ only
    /// because each setter updates both fields together.
    /// </summary>
    private object value_;
    /// <summary>Enum of possible cases for the "Value" oneof.</summary>
    public enum ValueOneofCase {
      None = 0,
      Item = 1,
      Error = 2,
    }
    /// <summary>
    /// Starts as None. While it is None, InternalWriteTo writes nothing for the oneof and
    /// CalculateSize counts nothing for it.
    /// </summary>
    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearValue() {
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetItemResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(GetItemResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The getters yield null for the inactive member, so comparing both members and then the
      // case covers every combination. For example, two messages whose case is None pass all three
      // checks and are decided by their unknown fields.
      if (!object.Equals(Item, other.Item)) return false;
      if (!object.Equals(Error, other.Error)) return false;
      if (ValueCase != other.ValueCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active member is hashed, then the case number is XORed in. With case Item the
      // hash is 1 ^ Item.GetHashCode() ^ 1. An empty message with no unknown fields hashes to 1 ^
      // 0 = 1.
      if (valueCase_ == ValueOneofCase.Item) hash ^= Item.GetHashCode();
      if (valueCase_ == ValueOneofCase.Error) hash ^= Error.GetHashCode();
      hash ^= (int) valueCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as diagnostic JSON. The DebuggerDisplay attribute on the class shows
      // this same text in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes through the IBufferMessage path, which ends in InternalWriteTo
      // below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10. Only the active
      // member is written, so a None oneof contributes no bytes.
      if (valueCase_ == ValueOneofCase.Item) {
        output.WriteRawTag(10);
        output.WriteMessage(Item);
      }
      if (valueCase_ == ValueOneofCase.Error) {
        // Tag 18 is (2 << 3) | 2: field 2, length-delimited, as a nested message.
        output.WriteRawTag(18);
        output.WriteMessage(Error);
      }
      // Unknown fields are appended after the known ones, so data this class does not handle is
      // passed through unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (valueCase_ == ValueOneofCase.Item) {
        // One byte for the tag, since 10 and 18 each fit in a single varint byte, plus the nested
        // message's length prefix and body. This must agree with InternalWriteTo, because an
        // enclosing message writes this value as the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      if (valueCase_ == ValueOneofCase.Error) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(GetItemResponse other) {
      if (other == null) {
        return;
      }
      // If both sides hold the same member, the other's fields merge into the existing one. If
      // this side holds the other member, the getter returns null, so a new instance is created
      // and the setter switches the case. If the other's case is None, only unknown fields are
      // merged.
      switch (other.ValueCase) {
        case ValueOneofCase.Item:
          if (Item == null) {
            Item = new global::DotNetBrowser.Dom.Internal.Rpc.ReturnValue();
          }
          Item.MergeFrom(other.Item);
          break;
        case ValueOneofCase.Error:
          if (Error == null) {
            Error = new global::DotNetBrowser.Js.Internal.Rpc.JsError();
          }
          Error.MergeFrom(other.Error);
          break;
      }
      // Unknown fields from both messages accumulate rather than being replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom. Fields in the input merge into, or replace, what
      // this instance already holds, so use a fresh instance for a clean parse.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10 or 18 is kept as unknown data rather than rejected. This
            // includes a known field number sent with another wire type: field 1 as a varint would
            // be tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When Item appears again on the wire, the earlier Item is copied into a fresh builder
            // before the new bytes are read. Later values therefore override field by field
            // instead of replacing the whole message.
            global::DotNetBrowser.Dom.Internal.Rpc.ReturnValue subBuilder = new global::DotNetBrowser.Dom.Internal.Rpc.ReturnValue();
            if (valueCase_ == ValueOneofCase.Item) {
              subBuilder.MergeFrom(Item);
            }
            input.ReadMessage(subBuilder);
            // The setter switches the case to Item, which discards any Error read earlier in the
            // same input.
            Item = subBuilder;
            break;
          }
          case 18: {
            global::DotNetBrowser.Js.Internal.Rpc.JsError subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.JsError();
            if (valueCase_ == ValueOneofCase.Error) {
              subBuilder.MergeFrom(Error);
            }
            input.ReadMessage(subBuilder);
            // The same as the Item branch: an earlier Error is merged in first, and the assignment
            // discards any Item read before it.
            Error = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with four plain fields, so all of them can be set at once: FrameId (field 1, a
  /// message), StorageType (field 2, an enum), Key (field 3, a string) and Value (field 4, a
  /// string). A field equal to its default of null, 0 or empty string is skipped when writing,
  /// hashing and merging.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class SetItemRequest : pb::IMessage<SetItemRequest>
      , pb::IBufferMessage
      {
    private static readonly pb::MessageParser<SetItemRequest> _parser = new pb::MessageParser<SetItemRequest>(() => new SetItemRequest());
    public static readonly SetItemRequest DefaultInstance = new SetItemRequest();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<SetItemRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the WebStorageReflection message list. It must line up with this message's
      // schema entry.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.WebStorageReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SetItemRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SetItemRequest(SetItemRequest other) : this() {
      // FrameId is deep cloned. The strings are assigned by reference, which is enough because
      // strings are immutable, and the enum is copied by value.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      storageType_ = other.storageType_;
      key_ = other.key_;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SetItemRequest Clone() {
      return new SetItemRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    /// <summary>
    /// Null means not set. InternalWriteTo and CalculateSize skip it, and MergeFrom creates an
    /// instance on demand.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // No null check here, unlike Key and Value, because null is the not-set state for a
        // message field.
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "storage_type" field.</summary>
    public const int StorageTypeFieldNumber = 2;
    /// <summary>
    /// Defaults to the enum's zero value. That value is never written, so a reader cannot tell an
    /// explicit zero from an absent field.
    /// </summary>
    private global::DotNetBrowser.Dom.Internal.Rpc.StorageType storageType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Dom.Internal.Rpc.StorageType StorageType {
      get { return storageType_; }
      set {
        storageType_ = value;
      }
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in hashing, sizing and
    /// writing never meet null.
    /// </summary>
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Key {
      get { return key_; }
      set {
        // CheckNotNull throws on null, which keeps Key non-null. Assign an empty string to clear
        // it.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 4;
    private string value_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Value {
      get { return value_; }
      set {
        // The same non-null rule as Key. An empty Value is not written, so after a round trip it
        // reads back as empty, never null.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetItemRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(SetItemRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // FrameId is compared through its own Equals, with null equal only to null. The strings are
      // compared by ordinal content.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (StorageType != other.StorageType) return false;
      if (Key != other.Key) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each field contributes only when it differs from its default. A message with every field
      // at default and no unknown fields therefore hashes to 1.
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if ((int) StorageType != 0) hash ^= StorageType.GetHashCode();
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each only when it is not at its default.
      if (frameId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if ((int) StorageType != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint, since enums are sent as varints of their
        // numeric value.
        output.WriteRawTag(16);
        output.WriteEnum((int) StorageType);
      }
      if (Key.Length != 0) {
        // Tag 26 is (3 << 3) | 2. Key is written as a length-prefixed UTF-8 string.
        output.WriteRawTag(26);
        output.WriteString(Key);
      }
      if (Value.Length != 0) {
        // Tag 34 is (4 << 3) | 2, the same string encoding as Key.
        output.WriteRawTag(34);
        output.WriteString(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // Each term is one tag byte plus the encoded payload. For example, a Key of "ab" adds 1 +
        // (1 length byte + 2 bytes) = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if ((int) StorageType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StorageType);
      }
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(SetItemRequest other) {
      if (other == null) {
        return;
      }
      // FrameId merges field by field into the existing instance, and one is created first if this
      // side has none.
      if (other.frameId_ != null) {
        if (frameId_ == null) {
          FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
        }
        FrameId.MergeFrom(other.FrameId);
      }
      // Scalars from the other message are copied only when they are non-default, so a merge can
      // never reset StorageType to 0 or Key and Value to empty.
      if ((int) other.StorageType != 0) {
        StorageType = other.StorageType;
      }
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
          // A repeated frame_id on the wire is read straight into the existing FrameId, so its
          // fields merge with the earlier occurrence.
          case 10: {
            if (frameId_ == null) {
              FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
            }
            input.ReadMessage(FrameId);
            break;
          }
          case 16: {
            // The raw number is cast without checking it against the declared members, so an
            // unlisted value is kept as is and written back unchanged.
            StorageType = (global::DotNetBrowser.Dom.Internal.Rpc.StorageType) input.ReadEnum();
            break;
          }
          case 26: {
            // A later occurrence of tag 26 or 34 replaces the earlier string, so the last value on
            // the wire wins.
            Key = input.ReadString();
            break;
          }
          case 34: {
            Value = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response whose oneof holds either an Empty message under field 1 marking success or a JsError
  /// under field 2. The layout, equality, hashing and parsing rules mirror GetItemResponse, with
  /// Success in place of Item.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class SetItemResponse : pb::IMessage<SetItemResponse>
      , pb::IBufferMessage
      {
    private static readonly pb::MessageParser<SetItemResponse> _parser = new pb::MessageParser<SetItemResponse>(() => new SetItemResponse());
    public static readonly SetItemResponse DefaultInstance = new SetItemResponse();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<SetItemResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in the WebStorageReflection message list, which must match this message's
      // schema entry.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.WebStorageReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SetItemResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SetItemResponse(SetItemResponse other) : this() {
      // Even an Empty success is cloned rather than shared, so the copy never aliases the
      // original's member.
      switch (other.ValueCase) {
        case ValueOneofCase.Success:
          Success = other.Success.Clone();
          break;
        case ValueOneofCase.Error:
          Error = other.Error.Clone();
          break;
      }
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SetItemResponse Clone() {
      return new SetItemResponse(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Empty Success {
      // An Empty carries no data, so presence alone marks success. Whether a non-null Success is
      // held is what separates a success from a response with case None.
      get { return valueCase_ == ValueOneofCase.Success ? (global::Google.Protobuf.WellKnownTypes.Empty) value_ : null; }
      set {
        value_ = value;
        // Assigning a non-null Empty switches the case to Success and drops any Error. Assigning
        // null leaves the response with case None.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Success;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Js.Internal.Rpc.JsError Error {
      get { return valueCase_ == ValueOneofCase.Error ? (global::DotNetBrowser.Js.Internal.Rpc.JsError) value_ : null; }
      set {
        value_ = value;
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Error;
      }
    }

    /// <summary>
    /// Holds the Empty or the JsError. valueCase_ records which one, and both setters keep the two
    /// fields in step.
    /// </summary>
    private object value_;
    /// <summary>Enum of possible cases for the "Value" oneof.</summary>
    public enum ValueOneofCase {
      None = 0,
      Success = 1,
      Error = 2,
    }
    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearValue() {
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetItemResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(SetItemResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two responses that both report success are equal when their Empty members compare equal
      // and their unknown fields match.
      if (!object.Equals(Success, other.Success)) return false;
      if (!object.Equals(Error, other.Error)) return false;
      if (ValueCase != other.ValueCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (valueCase_ == ValueOneofCase.Success) hash ^= Success.GetHashCode();
      if (valueCase_ == ValueOneofCase.Error) hash ^= Error.GetHashCode();
      // The case number, 1 for Success or 2 for Error, is XORed in after the member's hash. With
      // case None and no unknown fields the result is 1.
      hash ^= (int) valueCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A Success response encodes as two bytes: tag 10, then a length of 0 for the empty nested
      // message.
      if (valueCase_ == ValueOneofCase.Success) {
        output.WriteRawTag(10);
        output.WriteMessage(Success);
      }
      if (valueCase_ == ValueOneofCase.Error) {
        output.WriteRawTag(18);
        output.WriteMessage(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (valueCase_ == ValueOneofCase.Success) {
        // For Success this is 1 + ComputeMessageSize(empty) = 1 + 1 = 2 bytes, matching the tag
        // and zero-length prefix written above.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Success);
      }
      if (valueCase_ == ValueOneofCase.Error) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(SetItemResponse other) {
      if (other == null) {
        return;
      }
      // Merging a Success into a response holding an Error replaces the Error, because the Success
      // getter returns null there and a new Empty is assigned.
      switch (other.ValueCase) {
        case ValueOneofCase.Success:
          if (Success == null) {
            Success = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          Success.MergeFrom(other.Success);
          break;
        case ValueOneofCase.Error:
          if (Error == null) {
            Error = new global::DotNetBrowser.Js.Internal.Rpc.JsError();
          }
          Error.MergeFrom(other.Error);
          break;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input. Tags other than 10 and 18 are kept
      // as unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // An Empty has no fields to carry over, yet assigning the builder through the setter
          // still switches the case to Success and drops any Error read earlier.
          case 10: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            if (valueCase_ == ValueOneofCase.Success) {
              subBuilder.MergeFrom(Success);
            }
            input.ReadMessage(subBuilder);
            Success = subBuilder;
            break;
          }
          case 18: {
            global::DotNetBrowser.Js.Internal.Rpc.JsError subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.JsError();
            if (valueCase_ == ValueOneofCase.Error) {
              subBuilder.MergeFrom(Error);
            }
            input.ReadMessage(subBuilder);
            // Setting Error drops a Success read earlier, so when both tags appear in one input,
            // whichever comes last decides the case.
            Error = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
