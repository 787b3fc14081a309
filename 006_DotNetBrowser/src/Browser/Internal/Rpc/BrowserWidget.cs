/*
 * Defines two protocol buffer messages for the browser RPC channel: one reports that a touch
 * sequence was canceled, and one reports that a drag and drop operation entered the browser. Each
 * message keeps its fields as private members behind plain properties, plus an UnknownFieldSet for
 * tags it does not recognize. Serialization runs from WriteTo into InternalWriteTo, which emits
 * only the fields that are set. CalculateSize checks the same conditions to predict the byte
 * count. Parsing runs from MergeFrom(CodedInputStream) into InternalMergeFrom, which reads tags
 * until the input ends and merges each field into the existing object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  #region Messages

  /// <summary>
  /// Notifies the touch operation has been canceled.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class TouchCancelRequest : pb::IMessage<TouchCancelRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields whose tags the switch in InternalMergeFrom does not handle. They are written
    /// back after the known fields and take part in equality, hashing and size, so unrecognized
    /// data survives a parse and re-serialize round trip. A null value is treated everywhere as no
    /// unknown fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TouchCancelRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by position 18 in the file descriptor's message type list, so this
      // class is tied to that list's order rather than to a name lookup.
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The factory gives the parser a fresh empty instance for each parse, which MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<TouchCancelRequest> _parser = new pb::MessageParser<TouchCancelRequest>(() => new TouchCancelRequest());
    public static readonly TouchCancelRequest DefaultInstance = new TouchCancelRequest();

    public TouchCancelRequest() {
    }

    /// <summary>
    /// Makes a deep copy: nested messages are cloned, not shared, so later changes to the copy's
    /// BrowserId or TouchCanceled do not reach the original. A null field stays null in the copy.
    /// </summary>
    public TouchCancelRequest(TouchCancelRequest other) : this() {
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      touchCanceled_ = other.touchCanceled_ != null ? other.touchCanceled_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TouchCancelRequest Clone() {
      return new TouchCancelRequest(this);
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    /// <summary>
    /// The <see cref="Browser"/> ID.
    /// </summary>
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      // There is no null check, so assigning null clears the field; InternalWriteTo then omits it,
      // and it counts as unset in equality and hashing.
      set {
        browserId_ = value;
      }
    }

    /// <summary>Field number for the "touch_canceled" field.</summary>
    public const int TouchCanceledFieldNumber = 2;
    private global::DotNetBrowser.Ui.Internal.Rpc.TouchCanceled touchCanceled_;
    /// <summary>
    /// Provides additional information when the touch operation has been canceled.
    /// </summary>
    public global::DotNetBrowser.Ui.Internal.Rpc.TouchCanceled TouchCanceled {
      get { return touchCanceled_; }
      set {
        touchCanceled_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TouchCancelRequest);
    }

    /// <summary>
    /// Compares field by field, using each nested message's own Equals through object.Equals, which
    /// also treats two nulls as equal. The unknown field sets are compared too, so two messages
    /// with identical known fields but different unknown data are not equal.
    /// </summary>
    public bool Equals(TouchCancelRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (!object.Equals(TouchCanceled, other.TouchCanceled)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field, skipping unset ones. A message with
      // nothing set, and no unknown fields, therefore hashes to exactly 1.
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (touchCanceled_ != null) hash ^= TouchCanceled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to WriteRawMessage, which reaches InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes set fields in ascending field number order, each preceded by its tag, then any
    /// unknown fields. An unset field produces no bytes.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (browserId_ != null) {
        // A tag is the field number shifted left three bits, ORed with the wire type; 2 means
        // length-delimited. So 1 << 3 | 2 = 10 for field 1, and 2 << 3 | 2 = 18 for field 2.
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (touchCanceled_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TouchCanceled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// A parent's WriteMessage uses this to write the length prefix for this message, so it must
    /// count the same fields under the same conditions as InternalWriteTo.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        // One byte for the tag, since it is below 128 and fits in a single varint byte.
        // ComputeMessageSize adds the nested length prefix and body: a BrowserId whose body is 5
        // bytes adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (touchCanceled_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TouchCanceled);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges rather than replaces. Each nested message present in other is merged into this
    /// instance's own, which is first created empty if unset, so fields set only on this side
    /// survive. A null argument is ignored.
    /// </summary>
    public void MergeFrom(TouchCancelRequest other) {
      if (other == null) {
        return;
      }
      if (other.browserId_ != null) {
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      if (other.touchCanceled_ != null) {
        if (touchCanceled_ == null) {
          TouchCanceled = new global::DotNetBrowser.Ui.Internal.Rpc.TouchCanceled();
        }
        TouchCanceled.MergeFrom(other.TouchCanceled);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to ReadRawMessage, which drives InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may arrive in any order
      // and may repeat.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch (tag) {
          default:
            // Any tag not matched below goes into the unknown field set rather than being dropped.
            // This includes a known field number sent with another wire type, such as field 1 as a
            // varint (tag 8).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 merges into the BrowserId already present instead of replacing
            // it. The instance is created only on the first occurrence.
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          case 18: {
            if (touchCanceled_ == null) {
              TouchCanceled = new global::DotNetBrowser.Ui.Internal.Rpc.TouchCanceled();
            }
            input.ReadMessage(TouchCanceled);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Notifies that a drag and drop operation has entered a <see cref="Browser"/>.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class DragEnterRequest : pb::IMessage<DragEnterRequest>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<DragEnterRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 19 in the same message type list, right after TouchCancelRequest's 18.
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private static readonly pb::MessageParser<DragEnterRequest> _parser = new pb::MessageParser<DragEnterRequest>(() => new DragEnterRequest());
    public static readonly DragEnterRequest DefaultInstance = new DragEnterRequest();

    public DragEnterRequest() {
    }

    /// <summary>
    /// Uses the same deep-copy rules as TouchCancelRequest. OperationsAllowed is an int and is
    /// copied by value.
    /// </summary>
    public DragEnterRequest(DragEnterRequest other) : this() {
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      dropMetadata_ = other.dropMetadata_ != null ? other.dropMetadata_.Clone() : null;
      location_ = other.location_ != null ? other.location_.Clone() : null;
      screenLocation_ = other.screenLocation_ != null ? other.screenLocation_.Clone() : null;
      operationsAllowed_ = other.operationsAllowed_;
      keyModifiers_ = other.keyModifiers_ != null ? other.keyModifiers_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DragEnterRequest Clone() {
      return new DragEnterRequest(this);
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    /// <summary>
    /// The <see cref="Browser"/> ID.
    /// </summary>
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    /// <summary>Field number for the "drop_metadata" field.</summary>
    public const int DropMetadataFieldNumber = 2;
    private global::DotNetBrowser.Browser.Internal.Rpc.DropMetadata dropMetadata_;
    /// <summary>
    /// Natively Dragged item metadata.
    /// </summary>
    public global::DotNetBrowser.Browser.Internal.Rpc.DropMetadata DropMetadata {
      get { return dropMetadata_; }
      set {
        dropMetadata_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 3;
    private global::DotNetBrowser.Ui.Internal.Rpc.Point location_;
    /// <summary>
    /// The location, relative to the Browser.
    /// </summary>
    public global::DotNetBrowser.Ui.Internal.Rpc.Point Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "screen_location" field.</summary>
    public const int ScreenLocationFieldNumber = 4;
    private global::DotNetBrowser.Ui.Internal.Rpc.Point screenLocation_;
    /// <summary>
    /// The location, relative to the screen.
    /// </summary>
    public global::DotNetBrowser.Ui.Internal.Rpc.Point ScreenLocation {
      get { return screenLocation_; }
      set {
        screenLocation_ = value;
      }
    }

    /// <summary>Field number for the "operations_allowed" field.</summary>
    public const int OperationsAllowedFieldNumber = 5;
    /// <summary>
    /// A plain int whose default is 0. A value of 0 cannot be told apart from unset, so it is not
    /// written, hashed or merged.
    /// </summary>
    private int operationsAllowed_;
    /// <summary>
    /// Allowed DnD operations on dropped content.
    /// </summary>
    public int OperationsAllowed {
      get { return operationsAllowed_; }
      set {
        operationsAllowed_ = value;
      }
    }

    /// <summary>Field number for the "key_modifiers" field.</summary>
    public const int KeyModifiersFieldNumber = 6;
    private global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers keyModifiers_;
    /// <summary>
    /// Flags indicating the state of various modifier keys at the time of the
    /// event.
    /// </summary>
    public global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers KeyModifiers {
      get { return keyModifiers_; }
      set {
        keyModifiers_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DragEnterRequest);
    }

    public bool Equals(DragEnterRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (!object.Equals(DropMetadata, other.DropMetadata)) return false;
      if (!object.Equals(Location, other.Location)) return false;
      if (!object.Equals(ScreenLocation, other.ScreenLocation)) return false;
      if (OperationsAllowed != other.OperationsAllowed) return false;
      if (!object.Equals(KeyModifiers, other.KeyModifiers)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (dropMetadata_ != null) hash ^= DropMetadata.GetHashCode();
      if (location_ != null) hash ^= Location.GetHashCode();
      if (screenLocation_ != null) hash ^= ScreenLocation.GetHashCode();
      // Mixed in only when nonzero, matching InternalWriteTo, so 0 hashes the same as an absent
      // field.
      if (OperationsAllowed != 0) hash ^= OperationsAllowed.GetHashCode();
      if (keyModifiers_ != null) hash ^= KeyModifiers.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields 1 through 6 in order. OperationsAllowed is the only varint field, so it uses
    /// wire type 0 and tag 5 &lt;&lt; 3 | 0 = 40.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (browserId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (dropMetadata_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DropMetadata);
      }
      if (location_ != null) {
        // Tags 26, 34 and 50 follow the same rule as 10 and 18 for fields 3, 4 and 6: 3 << 3 | 2 =
        // 26, 4 << 3 | 2 = 34, 6 << 3 | 2 = 50.
        output.WriteRawTag(26);
        output.WriteMessage(Location);
      }
      if (screenLocation_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ScreenLocation);
      }
      if (OperationsAllowed != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OperationsAllowed);
      }
      if (keyModifiers_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(KeyModifiers);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (dropMetadata_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DropMetadata);
      }
      if (location_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
      }
      if (screenLocation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScreenLocation);
      }
      if (OperationsAllowed != 0) {
        // Int32 varints sign-extend negatives to 64 bits. So OperationsAllowed = 3 costs 1 + 1 = 2
        // bytes, while -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OperationsAllowed);
      }
      if (keyModifiers_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KeyModifiers);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(DragEnterRequest other) {
      if (other == null) {
        return;
      }
      if (other.browserId_ != null) {
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      if (other.dropMetadata_ != null) {
        if (dropMetadata_ == null) {
          DropMetadata = new global::DotNetBrowser.Browser.Internal.Rpc.DropMetadata();
        }
        DropMetadata.MergeFrom(other.DropMetadata);
      }
      if (other.location_ != null) {
        if (location_ == null) {
          Location = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
        }
        Location.MergeFrom(other.Location);
      }
      if (other.screenLocation_ != null) {
        if (screenLocation_ == null) {
          ScreenLocation = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
        }
        ScreenLocation.MergeFrom(other.ScreenLocation);
      }
      // Copied only when nonzero, so a merge can raise OperationsAllowed from 0 but never reset a
      // nonzero value to 0. Between two nonzero values, other's value wins.
      if (other.OperationsAllowed != 0) {
        OperationsAllowed = other.OperationsAllowed;
      }
      if (other.keyModifiers_ != null) {
        if (keyModifiers_ == null) {
          KeyModifiers = new global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers();
        }
        KeyModifiers.MergeFrom(other.KeyModifiers);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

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
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          case 18: {
            if (dropMetadata_ == null) {
              DropMetadata = new global::DotNetBrowser.Browser.Internal.Rpc.DropMetadata();
            }
            input.ReadMessage(DropMetadata);
            break;
          }
          case 26: {
            if (location_ == null) {
              Location = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
            }
            input.ReadMessage(Location);
            break;
          }
          case 34: {
            if (screenLocation_ == null) {
              ScreenLocation = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
            }
            input.ReadMessage(ScreenLocation);
            break;
          }
          case 40: {
            // A scalar is replaced on each occurrence, so the last field 5 in the input wins,
            // unlike nested message fields, which merge.
            OperationsAllowed = input.ReadInt32();
            break;
          }
          case 50: {
            if (keyModifiers_ == null) {
              KeyModifiers = new global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers();
            }
            input.ReadMessage(KeyModifiers);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
