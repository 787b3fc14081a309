/*
 * Holds one float scale factor as a protocol buffers message and converts it to and from the
 * binary wire format. Reads go through MergeFrom(CodedInputStream), which hands the buffer to
 * InternalMergeFrom. Writes go through WriteTo, which calls InternalWriteTo, and CalculateSize
 * must agree byte for byte with what InternalWriteTo emits. Tags the parser does not recognise are
 * kept in _unknownFields, so they are written back out, compared in Equals and carried into clones
 * and merges. A scale factor of zero is treated as unset: it is not written, not hashed and does
 * not overwrite on merge.
 */
#pragma warning disable 0169, 1591, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  internal sealed class Display : pb::IMessage<Display>
      , pb::IBufferMessage {
    /// <summary>
    /// Shared parser, exposed through Parser, that creates an empty Display for each message it
    /// reads.
    /// </summary>
    private static readonly pb::MessageParser<Display> _parser = new pb::MessageParser<Display>(() => new Display());
    /// <summary>
    /// Shared instance with the scale factor left at zero and no unknown fields.
    /// </summary>
    public static readonly Display DefaultInstance = new Display();
    /// <summary>
    /// Stays null until a tag other than 13 is parsed or merged in, so every use below checks for
    /// null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "scale_factor" field.</summary>
    public const int ScaleFactorFieldNumber = 1;
    private float scaleFactor_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Display> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the DisplayReflection message list, which has to stay in step with the order
      // of messages there.
      get { return global::DotNetBrowser.Os.Internal.Rpc.DisplayReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Display() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Display(Display other) : this() {
      scaleFactor_ = other.scaleFactor_;
      // The unknown fields are cloned, so the copy and the source do not share one set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Display Clone() {
      return new Display(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ScaleFactor {
      get { return scaleFactor_; }
      set {
        scaleFactor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Display);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Display other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the float bit patterns rather than using ==, so two NaN values with the same bits
      // count as equal and Equals stays consistent with GetHashCode.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ScaleFactor, other.ScaleFactor)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in only the non-default parts, so an empty message hashes to 1.
      if (ScaleFactor != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ScaleFactor);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Zero is skipped, so a default message writes no bytes for this field.
      if (ScaleFactor != 0F) {
        // Tag 13 is field 1 with wire type 5, fixed 32-bit: (1 << 3) | 5 = 13.
        output.WriteRawTag(13);
        output.WriteFloat(ScaleFactor);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ScaleFactor != 0F) {
        // One byte for tag 13 plus four bytes for the fixed-width float, so a non-zero scale
        // factor always adds 5 bytes.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Display other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites. Merging {0} into {2.0} leaves 2.0, while merging {1.5}
      // into {2.0} gives 1.5.
      if (other.ScaleFactor != 0F) {
        ScaleFactor = other.ScaleFactor;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If field 1 appears twice,
      // the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // Any tag other than 13 is stored rather than dropped, so unrecognised fields survive
            // a read and write round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            ScaleFactor = input.ReadFloat();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
