/*
 * Protobuf message holding a repeated list of ExtensionId values plus any fields it did not
 * recognize while parsing. MergeFrom(CodedInputStream) leads into InternalMergeFrom to decode
 * tags, WriteTo leads into InternalWriteTo, and CalculateSize counts the same parts that writing
 * emits. Equality, hashing, cloning and merging cover both the list and the unknown fields.
 */
namespace DotNetBrowser.Extensions.Internal.Rpc {

  using pb = global::Google.Protobuf;
  using pbc = global::Google.Protobuf.Collections;
  using pbr = global::Google.Protobuf.Reflection;

  #region Messages
  /// <summary>
  ///  Extensions list.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  internal sealed class ExtensionList : pb::IMessage<ExtensionList>, pb::IBufferMessage {
    /// <summary>
    /// Null until parsing or merging meets a tag other than 10; the write, size and hash paths skip
    /// it while null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "extension" field.</summary>
    public const int ExtensionFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ExtensionList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this type to the first message declared in the descriptor held by
      // ExtensionsReflection.
      get { return global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtensionList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtensionList(ExtensionList other) : this() {
      // Gives the copy its own RepeatedField instead of sharing this one.
      extension_ = other.extension_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtensionList Clone() {
      return new ExtensionList(this);
    }

    /// <summary>
    /// Readonly so the list object never changes; callers edit its contents through Extension.
    /// </summary>
    private readonly pbc::RepeatedField<global::DotNetBrowser.Internal.Rpc.ExtensionId> extension_ = new pbc::RepeatedField<global::DotNetBrowser.Internal.Rpc.ExtensionId>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::DotNetBrowser.Internal.Rpc.ExtensionId> Extension {
      get { return extension_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ExtensionList);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ExtensionList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same ids in another order make the
      // messages unequal.
      if(!extension_.Equals(other.extension_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part; unknown fields only count when present.
      int hash = 1;
      hash ^= extension_.GetHashCode();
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
      // Each id is written with tag 10 by the codec, then unknown fields are appended so a round
      // trip keeps them.
      extension_.WriteTo(ref output, _repeated_extension_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Counts the same two parts InternalWriteTo writes, so the predicted size matches the
      // output.
      size += extension_.CalculateSize(_repeated_extension_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ExtensionList other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Appends the other list after this one; duplicates are kept, so merging {A} into {A} gives
      // {A, A}.
      extension_.Add(other.extension_);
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
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // The low three bits hold the wire type, so tag 12 (field 1, type 4) would also stop the
        // loop here.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // Any other tag, such as 8 (field 1 read as a varint) or a field 2 tag, is kept as an
            // unknown field instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2; each occurrence adds
          // one ExtensionId.
          case 10: {
            extension_.AddEntriesFrom(ref input, _repeated_extension_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<ExtensionList> _parser = new pb::MessageParser<ExtensionList>(() => new ExtensionList());
    /// <summary>
    /// The codec's tag 10 matches the case label in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::DotNetBrowser.Internal.Rpc.ExtensionId> _repeated_extension_codec
        = pb::FieldCodec.ForMessage(10, global::DotNetBrowser.Internal.Rpc.ExtensionId.Parser);
    public static readonly ExtensionList DefaultInstance = new ExtensionList();
  }

  #endregion

}
