/*
 * Holds one touch contact as a protobuf message: an id, a lifecycle state, the contact ellipse
 * radii and rotation angle, positions in screen and widget coordinates, and a pressure value that
 * is either a float force or a marker saying force is unsupported. Instances are filled through
 * properties, or by the static Parser, which reads the stream tag by tag in InternalMergeFrom.
 * WriteTo and CalculateSize walk the same fields in the same order to produce the bytes. The two
 * pressure alternatives share one object slot and one case enum, so setting either one replaces
 * the other. Scalar fields equal to zero are neither written nor merged, while the active pressure
 * alternative is always written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>
  /// Debugger views show the JSON diagnostic text from ToString instead of the type name.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class TouchPoint : pb::IMessage<TouchPoint>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read during parsing whose tags this type does not handle; they are written back
    /// out and counted in size, equality and hashing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TouchPoint> Parser { get { return _parser; } }
    /// <summary>
    /// The parser creates an empty TouchPoint for each message and fills it through the merge
    /// methods.
    /// </summary>
    private static readonly pb::MessageParser<TouchPoint> _parser = new pb::MessageParser<TouchPoint>(() => new TouchPoint());
    /// <summary>
    /// A single shared instance with every field at its default; it is as mutable as any other
    /// instance, so a change to it is seen by every holder of the reference.
    /// </summary>
    public static readonly TouchPoint DefaultInstance = new TouchPoint();

    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the message list of the UiEventReflection file
      // descriptor.
      get { return global::DotNetBrowser.Ui.Internal.Rpc.UiEventReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TouchPoint() {
    }

    /// <summary>
    /// Copies deeply: both Point messages and a ForceNotSupported value are cloned, so changing the
    /// copy's nested messages leaves the source untouched, and null positions stay null.
    /// </summary>
    public TouchPoint(TouchPoint other) : this() {
      id_ = other.id_;
      state_ = other.state_;
      radiusX_ = other.radiusX_;
      radiusY_ = other.radiusY_;
      rotationAngle_ = other.rotationAngle_;
      positionInScreen_ = other.positionInScreen_ != null ? other.positionInScreen_.Clone() : null;
      positionInWidget_ = other.positionInWidget_ != null ? other.positionInWidget_.Clone() : null;
      // Only the active pressure alternative is copied; with case None nothing is set and the
      // copy's case stays None.
      switch (other.PressureCase) {
        case PressureOneofCase.Force:
          Force = other.Force;
          break;
        case PressureOneofCase.ForceNotSupported:
          ForceNotSupported = other.ForceNotSupported.Clone();
          break;
      }
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TouchPoint Clone() {
      return new TouchPoint(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 2;
    /// <summary>
    /// Starts at 0, which is Unspecified; that value is treated as absent on the wire.
    /// </summary>
    private global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Types.State state_ = 0;
    public global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Types.State State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "radius_x" field.</summary>
    public const int RadiusXFieldNumber = 3;
    private float radiusX_;
    public float RadiusX {
      get { return radiusX_; }
      set {
        radiusX_ = value;
      }
    }

    /// <summary>Field number for the "radius_y" field.</summary>
    public const int RadiusYFieldNumber = 4;
    private float radiusY_;
    public float RadiusY {
      get { return radiusY_; }
      set {
        radiusY_ = value;
      }
    }

    /// <summary>Field number for the "rotation_angle" field.</summary>
    public const int RotationAngleFieldNumber = 5;
    private float rotationAngle_;
    public float RotationAngle {
      get { return rotationAngle_; }
      set {
        rotationAngle_ = value;
      }
    }

    /// <summary>Field number for the "position_in_screen" field.</summary>
    public const int PositionInScreenFieldNumber = 7;
    private global::DotNetBrowser.Ui.Internal.Rpc.Point positionInScreen_;
    public global::DotNetBrowser.Ui.Internal.Rpc.Point PositionInScreen {
      get { return positionInScreen_; }
      set {
        positionInScreen_ = value;
      }
    }

    /// <summary>Field number for the "position_in_widget" field.</summary>
    public const int PositionInWidgetFieldNumber = 8;
    private global::DotNetBrowser.Ui.Internal.Rpc.Point positionInWidget_;
    public global::DotNetBrowser.Ui.Internal.Rpc.Point PositionInWidget {
      get { return positionInWidget_; }
      set {
        positionInWidget_ = value;
      }
    }

    /// <summary>Field number for the "force" field.</summary>
    public const int ForceFieldNumber = 9;
    /// <summary>
    /// Reading returns 0 when Force is not the active alternative, so a 0 result cannot tell an
    /// explicit zero from an unset value; check HasForce. Setting, even to 0, makes Force active
    /// and drops any ForceNotSupported value.
    /// </summary>
    public float Force {
      get { return HasForce ? (float) pressure_ : 0F; }
      set {
        pressure_ = value;
        pressureCase_ = PressureOneofCase.Force;
      }
    }
    /// <summary>Gets whether the "force" field is set</summary>
    public bool HasForce {
      get { return pressureCase_ == PressureOneofCase.Force; }
    }
    /// <summary>Clears the value of the oneof if it's currently set to case</summary>
    public void ClearForce() {
      if (HasForce) {
        ClearPressure();
      }
    }

    /// <summary>Field number for the "force_not_supported" field.</summary>
    public const int ForceNotSupportedFieldNumber = 10;
    /// <summary>
    /// Returns null unless this alternative is active. Assigning null clears the whole pressure
    /// oneof, including a set Force, because pressure_ is overwritten and the case becomes None.
    /// </summary>
    public global::Google.Protobuf.WellKnownTypes.Empty ForceNotSupported {
      get { return pressureCase_ == PressureOneofCase.ForceNotSupported ? (global::Google.Protobuf.WellKnownTypes.Empty) pressure_ : null; }
      set {
        pressure_ = value;
        pressureCase_ = value == null ? PressureOneofCase.None : PressureOneofCase.ForceNotSupported;
      }
    }

    /// <summary>
    /// Shared storage for both pressure alternatives, a boxed float for Force or an Empty for
    /// ForceNotSupported; pressureCase_ says which one it holds.
    /// </summary>
    private object pressure_;
    /// <summary>Enum of possible cases for the "pressure" oneof.</summary>
    public enum PressureOneofCase {
      None = 0,
      /// <summary>
      /// The case values equal the field numbers 9 and 10.
      /// </summary>
      Force = 9,
      ForceNotSupported = 10,
    }
    private PressureOneofCase pressureCase_ = PressureOneofCase.None;
    public PressureOneofCase PressureCase {
      get { return pressureCase_; }
    }

    public void ClearPressure() {
      pressureCase_ = PressureOneofCase.None;
      pressure_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as TouchPoint);
    }

    public bool Equals(TouchPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (State != other.State) return false;
      // Floats compare by bit pattern, so two NaNs with identical bits are equal while 0 and
      // negative zero are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RadiusX, other.RadiusX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RadiusY, other.RadiusY)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RotationAngle, other.RotationAngle)) return false;
      if (!object.Equals(PositionInScreen, other.PositionInScreen)) return false;
      if (!object.Equals(PositionInWidget, other.PositionInWidget)) return false;
      // Force reads 0 for any message that lacks it, so this check alone cannot separate an unset
      // Force from a Force of 0; the PressureCase comparison below settles that.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Force, other.Force)) return false;
      if (!object.Equals(ForceNotSupported, other.ForceNotSupported)) return false;
      if (PressureCase != other.PressureCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default add nothing, so two messages that are equal by Equals also produce
      // the same hash.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (RadiusX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RadiusX);
      if (RadiusY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RadiusY);
      if (RotationAngle != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RotationAngle);
      if (positionInScreen_ != null) hash ^= PositionInScreen.GetHashCode();
      if (positionInWidget_ != null) hash ^= PositionInWidget.GetHashCode();
      if (HasForce) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Force);
      if (pressureCase_ == PressureOneofCase.ForceNotSupported) hash ^= ForceNotSupported.GetHashCode();
      // The case value is XORed in on its own, so messages that differ only in which pressure
      // alternative is active still get different inputs to the hash.
      hash ^= (int) pressureCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes through the buffer-based path, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits plus the wire type: Id gives 1<<3|0 =
      // 8, RadiusX gives 3<<3|5 = 29 for a fixed four-byte float, and PositionInScreen gives
      // 7<<3|2 = 58 for a length-prefixed message.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (State != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) State);
      }
      // Negative zero also compares equal to 0F here, so it is not written and reads back as 0.
      if (RadiusX != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(RadiusX);
      }
      if (RadiusY != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(RadiusY);
      }
      if (RotationAngle != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(RotationAngle);
      }
      if (positionInScreen_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(PositionInScreen);
      }
      if (positionInWidget_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(PositionInWidget);
      }
      // Oneof members are written whenever their case is active, so a Force of 0 is still sent,
      // unlike the plain float fields above.
      if (HasForce) {
        output.WriteRawTag(77);
        output.WriteFloat(Force);
      }
      if (pressureCase_ == PressureOneofCase.ForceNotSupported) {
        output.WriteRawTag(82);
        output.WriteMessage(ForceNotSupported);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must add up to exactly the bytes InternalWriteTo produces, so it uses the same conditions;
    /// every tag in this message fits in one byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (RadiusX != 0F) {
        // One tag byte plus the fixed four bytes of a float, so a RadiusX of 1.5 adds 5.
        size += 1 + 4;
      }
      if (RadiusY != 0F) {
        size += 1 + 4;
      }
      if (RotationAngle != 0F) {
        size += 1 + 4;
      }
      if (positionInScreen_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionInScreen);
      }
      if (positionInWidget_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionInWidget);
      }
      if (HasForce) {
        size += 1 + 4;
      }
      if (pressureCase_ == PressureOneofCase.ForceNotSupported) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ForceNotSupported);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Non-default scalars from other overwrite the values here, nested Points merge field by field
    /// into the existing Point or a new one, and default values in other never clear anything here.
    /// </summary>
    public void MergeFrom(TouchPoint other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.RadiusX != 0F) {
        RadiusX = other.RadiusX;
      }
      if (other.RadiusY != 0F) {
        RadiusY = other.RadiusY;
      }
      if (other.RotationAngle != 0F) {
        RotationAngle = other.RotationAngle;
      }
      if (other.positionInScreen_ != null) {
        if (positionInScreen_ == null) {
          PositionInScreen = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
        }
        PositionInScreen.MergeFrom(other.PositionInScreen);
      }
      if (other.positionInWidget_ != null) {
        if (positionInWidget_ == null) {
          PositionInWidget = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
        }
        PositionInWidget.MergeFrom(other.PositionInWidget);
      }
      // A Force in other replaces whatever pressure is set here; a ForceNotSupported in other
      // merges into the existing one, or else into a new Empty, which also discards any Force set
      // here.
      switch (other.PressureCase) {
        case PressureOneofCase.Force:
          Force = other.Force;
          break;
        case PressureOneofCase.ForceNotSupported:
          if (ForceNotSupported == null) {
            ForceNotSupported = new global::Google.Protobuf.WellKnownTypes.Empty();
          }
          ForceNotSupported.MergeFrom(other.ForceNotSupported);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 marks the end of a group; returning hands control back to the caller reading
        // the enclosing group.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number arriving with a different
            // wire type, is kept as an unknown field instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            State = (global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Types.State) input.ReadEnum();
            break;
          }
          case 29: {
            RadiusX = input.ReadFloat();
            break;
          }
          case 37: {
            RadiusY = input.ReadFloat();
            break;
          }
          case 45: {
            RotationAngle = input.ReadFloat();
            break;
          }
          case 58: {
            // A repeated occurrence of a message field merges into the Point already read instead
            // of replacing it.
            if (positionInScreen_ == null) {
              PositionInScreen = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
            }
            input.ReadMessage(PositionInScreen);
            break;
          }
          case 66: {
            if (positionInWidget_ == null) {
              PositionInWidget = new global::DotNetBrowser.Ui.Internal.Rpc.Point();
            }
            input.ReadMessage(PositionInWidget);
            break;
          }
          // Reading Force switches the oneof even if ForceNotSupported was read earlier, so the
          // last alternative in the stream wins.
          case 77: {
            Force = input.ReadFloat();
            break;
          }
          case 82: {
            global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
            // A ForceNotSupported read earlier is merged into the fresh Empty before reading,
            // while a Force read earlier is simply replaced.
            if (pressureCase_ == PressureOneofCase.ForceNotSupported) {
              subBuilder.MergeFrom(ForceNotSupported);
            }
            input.ReadMessage(subBuilder);
            ForceNotSupported = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the TouchPoint message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Touch lifecycle states; Unspecified is 0, the default value that is never written.
      /// </summary>
      internal enum State {
        [pbr::OriginalName("STATE_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("UNDEFINED")] Undefined = 1,
        [pbr::OriginalName("STARTED")] Started = 2,
        [pbr::OriginalName("ENDED")] Ended = 3,
        [pbr::OriginalName("MOVED")] Moved = 4,
        [pbr::OriginalName("STATIONARY")] Stationary = 5,
        [pbr::OriginalName("CANCELLED")] Cancelled = 6,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
