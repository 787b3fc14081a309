/*
 * Protocol Buffers message that names a member either by a string name or by an unsigned numeric
 * index, never both, held as one "description" choice. Both choices share a single object slot
 * whose meaning is given by a separate case value; the setters change both together, and the clear
 * methods reset both to empty. Wire parsing, merging and the copy constructor all go through the
 * same setters, so a later value always replaces an earlier one of either kind. Size calculation
 * and writing emit only the active choice, followed by any unrecognised fields kept from input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Frame.Internal.Rpc {

  /// <summary>
  /// The debugger shows the JSON text built by ToString instead of the raw object fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class Member : pb::IMessage<Member>, System.IEquatable<Member>, pb::IDeepCloneable<Member>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser that builds each message from an empty instance and then merges the input
    /// bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<Member> _parser = new pb::MessageParser<Member>(() => new Member());
    /// <summary>
    /// Holds fields read from input that this type does not recognise, so they survive a
    /// parse-and-write round trip; it stays null until one is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static readonly Member DefaultInstance = new Member();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Member> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the file descriptor's message list, so the position
      // must match the order of types in that descriptor.
      get { return global::DotNetBrowser.Frame.Internal.Rpc.FrameReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Member() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Member(Member other) : this() {
      // Only the active choice is copied; when the source case is None, the new instance stays
      // empty as well.
      switch (other.DescriptionCase) {
        case DescriptionOneofCase.Name:
          Name = other.Name;
          break;
        case DescriptionOneofCase.Index:
          Index = other.Index;
          break;
      }

      // Unknown fields are cloned, not shared, so later merges into the copy leave the source
      // unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Member Clone() {
      return new Member(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      // When the index choice is active or nothing is set, this returns an empty string rather
      // than failing on the cast.
      get { return HasName ? (string) description_ : ""; }
      set {
        // A null name throws here, so a set name is never null; setting a name also drops any
        // index held before.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        descriptionCase_ = DescriptionOneofCase.Name;
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return descriptionCase_ == DescriptionOneofCase.Name; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      if (HasName) {
        ClearDescription();
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Index {
      // The cast unboxes the stored value, which works because the setter below always stores a
      // uint.
      get { return HasIndex ? (uint) description_ : 0; }
      set {
        description_ = value;
        descriptionCase_ = DescriptionOneofCase.Index;
      }
    }
    /// <summary>Gets whether the "index" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIndex {
      get { return descriptionCase_ == DescriptionOneofCase.Index; }
    }
    /// <summary>Clears the value of the "index" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIndex() {
      if (HasIndex) {
        ClearDescription();
      }
    }

    /// <summary>
    /// Holds a string when the case is Name, a boxed uint when it is Index, and null when it is
    /// None.
    /// </summary>
    private object description_;
    /// <summary>Enum of possible cases for the "description" oneof.</summary>
    public enum DescriptionOneofCase {
      None = 0,
      Name = 1,
      Index = 2,
    }
    private DescriptionOneofCase descriptionCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DescriptionOneofCase DescriptionCase {
      get { return descriptionCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDescription() {
      // Both fields are reset together, so no stale value can reappear under a different case.
      descriptionCase_ = DescriptionOneofCase.None;
      description_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Member);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Member other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unset choices read as "" and 0 through the getters, so these two checks alone cannot tell
      // an explicitly set empty name from no choice; the case check that follows separates them.
      if (Name != other.Name) return false;
      if (Index != other.Index) return false;
      // For example, Name set to "" against an empty message gives equal names and equal zero
      // indexes but cases Name and None, so the result is false.
      if (DescriptionCase != other.DescriptionCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The result is an XOR of the active value's hash, the case number and the unknown fields'
      // hash, starting from 1.
      int hash = 1;
      if (HasName) hash ^= Name.GetHashCode();
      if (HasIndex) hash ^= Index.GetHashCode();
      hash ^= (int) descriptionCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The stream calls back into InternalWriteTo below, which writes the bytes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasName) {
        // Tag 10 is field 1 shifted left by three bits with wire type 2, the length-prefixed form
        // used for strings.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (HasIndex) {
        // Tag 16 is field 2 shifted left by three bits with wire type 0, the varint form.
        output.WriteRawTag(16);
        output.WriteUInt32(Index);
      }
      // Unknown fields go last, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
        // One byte covers the tag, and the string size includes its length prefix; a name "ab"
        // counts 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasIndex) {
        // An index of 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Member other) {
      if (other == null) {
        return;
      }
      // The incoming choice replaces whichever choice this message holds; if the other message has
      // no choice set, the current one is kept.
      switch (other.DescriptionCase) {
        case DescriptionOneofCase.Name:
          Name = other.Name;
          break;
        case DescriptionOneofCase.Index:
          Index = other.Index;
          break;
      }

      // Unknown fields from both messages are combined, so neither set is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream calls back into InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A zero tag means the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group, so reading stops there and the enclosing parse carries on.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }switch(tag) {
          // Any other tag, including the known field numbers with an unexpected wire type, is kept
          // as an unknown field.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If both fields appear in the input, whichever comes last sets the active choice.
            Name = input.ReadString();
            break;
          }
          case 16: {
            // The varint is read as a 32-bit unsigned value and replaces any name read earlier.
            Index = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
