/*
 * Carries one touch-start event as a protobuf message: optional key modifiers plus three lists of
 * TouchPoint messages, named points, changed touches and target touches. The Parser reads each
 * list entry as its own length-prefixed TouchPoint, and writing, sizing, equality and hashing walk
 * the same four fields in the same order. The lists are created with the object and never
 * replaced, so callers fill them through the Points, ChangedTouches and TargetTouches getters. Key
 * modifiers merge into any existing value, while list entries are always appended.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class TouchStarted : pb::IMessage<TouchStarted>
      , pb::IBufferMessage, DotNetBrowser.Logging.ISensitiveMessage
  {
    /// <summary>
    /// Holds fields from parsing that this type does not handle, carried through writing, sizing,
    /// equality and hashing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TouchStarted> Parser { get { return _parser; } }
    /// <summary>
    /// The parser creates an empty TouchStarted for each message and fills it through the merge
    /// methods.
    /// </summary>
    private static readonly pb::MessageParser<TouchStarted> _parser = new pb::MessageParser<TouchStarted>(() => new TouchStarted());
    /// <summary>
    /// A shared instance with all fields at their defaults; its lists are mutable, so adding to
    /// them changes it for every holder of the reference.
    /// </summary>
    public static readonly TouchStarted DefaultInstance = new TouchStarted();

    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the message list of the UiEventReflection file
      // descriptor.
      get { return global::DotNetBrowser.Ui.Internal.Rpc.UiEventReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TouchStarted() {
    }

    /// <summary>
    /// The key modifiers and every TouchPoint in the three lists are cloned, so the copy shares no
    /// mutable message with the source.
    /// </summary>
    public TouchStarted(TouchStarted other) : this() {
      keyModifiers_ = other.keyModifiers_ != null ? other.keyModifiers_.Clone() : null;
      points_ = other.points_.Clone();
      changedTouches_ = other.changedTouches_.Clone();
      targetTouches_ = other.targetTouches_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TouchStarted Clone() {
      return new TouchStarted(this);
    }

    /// <summary>Field number for the "key_modifiers" field.</summary>
    public const int KeyModifiersFieldNumber = 1;
    private global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers keyModifiers_;
    public global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers KeyModifiers {
      get { return keyModifiers_; }
      set {
        keyModifiers_ = value;
      }
    }

    /// <summary>Field number for the "points" field.</summary>
    public const int PointsFieldNumber = 2;
    /// <summary>
    /// Each codec tag is the field number shifted left three bits plus wire type 2 for a
    /// length-prefixed message: field 2 gives 18, field 3 gives 26 and field 4 gives 34. The same
    /// codecs serve writing, sizing and parsing.
    /// </summary>
    private static readonly pb::FieldCodec<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> _repeated_points_codec
        = pb::FieldCodec.ForMessage(18, global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Parser);
    /// <summary>
    /// Readonly and created with the object, so it is never null and the code below needs no null
    /// checks; an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> points_ = new pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint>();
    public pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> Points {
      get { return points_; }
    }

    /// <summary>Field number for the "changed_touches" field.</summary>
    public const int ChangedTouchesFieldNumber = 3;
    private static readonly pb::FieldCodec<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> _repeated_changedTouches_codec
        = pb::FieldCodec.ForMessage(26, global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Parser);
    private readonly pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> changedTouches_ = new pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint>();
    public pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> ChangedTouches {
      get { return changedTouches_; }
    }

    /// <summary>Field number for the "target_touches" field.</summary>
    public const int TargetTouchesFieldNumber = 4;
    private static readonly pb::FieldCodec<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> _repeated_targetTouches_codec
        = pb::FieldCodec.ForMessage(34, global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Parser);
    private readonly pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> targetTouches_ = new pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint>();
    public pbc::RepeatedField<global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint> TargetTouches {
      get { return targetTouches_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TouchStarted);
    }

    public bool Equals(TouchStarted other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(KeyModifiers, other.KeyModifiers)) return false;
      // List equality compares element by element in order, so the same touch points in a
      // different order are not equal.
      if(!points_.Equals(other.points_)) return false;
      if(!changedTouches_.Equals(other.changedTouches_)) return false;
      if(!targetTouches_.Equals(other.targetTouches_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (keyModifiers_ != null) hash ^= KeyModifiers.GetHashCode();
      // The lists are hashed even when empty, whereas KeyModifiers counts only when present.
      hash ^= points_.GetHashCode();
      hash ^= changedTouches_.GetHashCode();
      hash ^= targetTouches_.GetHashCode();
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

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (keyModifiers_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(KeyModifiers);
      }
      // Each element goes out as its own tagged entry in list order, and the three lists are
      // written one after another.
      points_.WriteTo(ref output, _repeated_points_codec);
      changedTouches_.WriteTo(ref output, _repeated_changedTouches_codec);
      targetTouches_.WriteTo(ref output, _repeated_targetTouches_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (keyModifiers_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KeyModifiers);
      }
      // Each list's size includes one tag byte and a length prefix for every element.
      size += points_.CalculateSize(_repeated_points_codec);
      size += changedTouches_.CalculateSize(_repeated_changedTouches_codec);
      size += targetTouches_.CalculateSize(_repeated_targetTouches_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    /// <summary>
    /// KeyModifiers merges into the existing or a new instance, while the three lists are appended
    /// to: merging a message with two points into one with two points yields four points.
    /// </summary>
    public void MergeFrom(TouchStarted other) {
      if (other == null) {
        return;
      }
      if (other.keyModifiers_ != null) {
        if (keyModifiers_ == null) {
          KeyModifiers = new global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers();
        }
        KeyModifiers.MergeFrom(other.KeyModifiers);
      }
      points_.Add(other.points_);
      changedTouches_.Add(other.changedTouches_);
      targetTouches_.Add(other.targetTouches_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until the input ends; a list field may appear many times, and each occurrence
    /// adds one entry to its list.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 ends a group; returning hands control back to the caller reading the
        // enclosing group.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
      switch(tag) {
          default:
            // Unknown tags, and known field numbers with a different wire type, are kept instead
            // of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A second key_modifiers entry merges into the first instead of replacing it.
            if (keyModifiers_ == null) {
              KeyModifiers = new global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers();
            }
            input.ReadMessage(KeyModifiers);
            break;
          }
          case 18: {
            points_.AddEntriesFrom(ref input, _repeated_points_codec);
            break;
          }
          case 26: {
            changedTouches_.AddEntriesFrom(ref input, _repeated_changedTouches_codec);
            break;
          }
          case 34: {
            targetTouches_.AddEntriesFrom(ref input, _repeated_targetTouches_codec);
            break;
          }
        }
      }
    }
  }
}
#endregion Designer generated code
