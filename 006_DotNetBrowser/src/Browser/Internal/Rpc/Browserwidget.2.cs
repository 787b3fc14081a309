/*
 * Three message types carry widget data in the protocol buffer wire format: drop metadata made of
 * four content flags and a list of custom type names, an attach request that groups a browser id,
 * a window handle and an initial size, and the window handle itself as one unsigned 64-bit number.
 * Each type writes its fields in ascending field-number order and leaves out fields that hold
 * their default value. It reads tags in a loop and sends any tag it does not recognise into an
 * unknown-field set, which it keeps and writes back out after the known fields. AttachRequest
 * nests WindowHandle and two message types defined elsewhere, and it copies, compares, sizes and
 * merges them through their own members.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  #region Messages
  /// <summary>
  /// Four flags and a list of custom data type names. A flag left false never reaches the wire, so
  /// a reader cannot tell an explicit false from a flag that was never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class DropMetadata : pb::IMessage<DropMetadata>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory lambda gives each parse its own fresh empty instance, which parsing then fills
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DropMetadata> _parser = new pb::MessageParser<DropMetadata>(() => new DropMetadata());
    /// <summary>
    /// Stays null until parsing meets a tag that no case handles. Every member below checks for
    /// null before using it, so messages with no unknown data need no extra allocation.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// A shared empty instance. It is mutable, so anyone who writes to it changes it for every
    /// other user.
    /// </summary>
    public static readonly DropMetadata DefaultInstance = new DropMetadata();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<DropMetadata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 25 in the file descriptor's message list. This index has to match the order of
      // messages in the descriptor, or reflection and JSON formatting will describe the wrong
      // type.
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DropMetadata() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DropMetadata(DropMetadata other) : this() {
      // The bools are copied by value. The list is cloned just below so that the copy and the
      // source do not share one mutable collection.
      containsUrl_ = other.containsUrl_;
      containsText_ = other.containsText_;
      containsHtml_ = other.containsHtml_;
      containsFiles_ = other.containsFiles_;
      customDataTypes_ = other.customDataTypes_.Clone();
      // The clone keeps unknown fields, so a copied message writes out the same unrecognised data
      // as the source did.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DropMetadata Clone() {
      return new DropMetadata(this);
    }

    /// <summary>Field number for the "contains_url" field.</summary>
    public const int ContainsUrlFieldNumber = 1;
    private bool containsUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool ContainsUrl {
      get { return containsUrl_; }
      set {
        containsUrl_ = value;
      }
    }

    /// <summary>Field number for the "contains_text" field.</summary>
    public const int ContainsTextFieldNumber = 2;
    private bool containsText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool ContainsText {
      get { return containsText_; }
      set {
        containsText_ = value;
      }
    }

    /// <summary>Field number for the "contains_html" field.</summary>
    public const int ContainsHtmlFieldNumber = 3;
    private bool containsHtml_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool ContainsHtml {
      get { return containsHtml_; }
      set {
        containsHtml_ = value;
      }
    }

    /// <summary>Field number for the "contains_files" field.</summary>
    public const int ContainsFilesFieldNumber = 4;
    private bool containsFiles_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool ContainsFiles {
      get { return containsFiles_; }
      set {
        containsFiles_ = value;
      }
    }

    /// <summary>Field number for the "custom_data_types" field.</summary>
    public const int CustomDataTypesFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2: field 5 with the length-delimited wire type. The codec writes
    /// each string under its own tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_customDataTypes_codec
        = pb::FieldCodec.ForString(42);
    /// <summary>
    /// Read-only, with no setter. Callers add and remove entries on the returned list, and
    /// MergeFrom and parsing append to it.
    /// </summary>
    private readonly pbc::RepeatedField<string> customDataTypes_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<string> CustomDataTypes {
      get { return customDataTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // A non-DropMetadata argument becomes null after the cast, so the typed overload returns
      // false for it.
      return Equals(other as DropMetadata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(DropMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Flags are compared one by one, and the first difference ends the comparison.
      if (ContainsUrl != other.ContainsUrl) return false;
      if (ContainsText != other.ContainsText) return false;
      if (ContainsHtml != other.ContainsHtml) return false;
      if (ContainsFiles != other.ContainsFiles) return false;
      // List equality compares entries in order, so the same names in a different order make the
      // messages unequal.
      if(!customDataTypes_.Equals(other.customDataTypes_)) return false;
      // Unknown fields count toward equality: two messages with the same known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default parts. Fields that Equals treats as equal
      // therefore add the same contribution, and equal messages hash alike.
      int hash = 1;
      if (ContainsUrl != false) hash ^= ContainsUrl.GetHashCode();
      if (ContainsText != false) hash ^= ContainsText.GetHashCode();
      if (ContainsHtml != false) hash ^= ContainsHtml.GetHashCode();
      if (ContainsFiles != false) hash ^= ContainsFiles.GetHashCode();
      hash ^= customDataTypes_.GetHashCode();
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
      // Goes through the buffer-based path, which ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Default values are skipped here, matching CalculateSize, which counts nothing for a false
      // flag. The two methods must skip the same cases, or the computed size and the bytes written
      // will differ.
      if (ContainsUrl != false) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). Tags 16, 24 and 32 below are
        // fields 2, 3 and 4 in the same way.
        output.WriteRawTag(8);
        output.WriteBool(ContainsUrl);
      }
      if (ContainsText != false) {
        output.WriteRawTag(16);
        output.WriteBool(ContainsText);
      }
      if (ContainsHtml != false) {
        output.WriteRawTag(24);
        output.WriteBool(ContainsHtml);
      }
      if (ContainsFiles != false) {
        output.WriteRawTag(32);
        output.WriteBool(ContainsFiles);
      }
      // An empty list writes nothing. Otherwise each string goes out with tag 42 and a length
      // prefix.
      customDataTypes_.WriteTo(ref output, _repeated_customDataTypes_codec);
      // Unknown fields go out after all known fields, so a message passed through this code keeps
      // data it could not interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // The byte count has to match exactly what InternalWriteTo produces, because callers use it
      // to size buffers and length prefixes.
      int size = 0;
      if (ContainsUrl != false) {
        // One byte for the tag and one byte for the bool varint. For example, with url and html
        // set and no list entries, the size is 4.
        size += 1 + 1;
      }
      if (ContainsText != false) {
        size += 1 + 1;
      }
      if (ContainsHtml != false) {
        size += 1 + 1;
      }
      if (ContainsFiles != false) {
        size += 1 + 1;
      }
      // For each entry the codec counts one tag byte, the length varint and the UTF-8 bytes. For
      // example, a single entry "ab" adds 1 + 1 + 2 = 4.
      size += customDataTypes_.CalculateSize(_repeated_customDataTypes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(DropMetadata other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only true values are copied across. Because of this, merging can set a flag but can never
      // clear one that is already true.
      if (other.ContainsUrl != false) {
        ContainsUrl = other.ContainsUrl;
      }
      if (other.ContainsText != false) {
        ContainsText = other.ContainsText;
      }
      if (other.ContainsHtml != false) {
        ContainsHtml = other.ContainsHtml;
      }
      if (other.ContainsFiles != false) {
        ContainsFiles = other.ContainsFiles;
      }
      // Entries are appended, not replaced, so merging the same source twice duplicates its names.
      customDataTypes_.Add(other.customDataTypes_);
      // Unknown fields from both messages are combined, not overwritten.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing merges into the current contents, so fields already set here stay unless the input
      // replaces them.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits hold the wire type, and 4 marks the end of a group. Returning here lets
      // the enclosing reader check that the group closes correctly.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          // Unrecognised tags, and known field numbers with an unexpected wire type, are kept as
          // unknown fields instead of being dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // When a field appears more than once in the input, the last value read wins.
          case 8: {
            ContainsUrl = input.ReadBool();
            break;
          }
          case 16: {
            ContainsText = input.ReadBool();
            break;
          }
          case 24: {
            ContainsHtml = input.ReadBool();
            break;
          }
          case 32: {
            ContainsFiles = input.ReadBool();
            break;
          }
          // Each tag 42 occurrence adds entries to the existing list, so repeated occurrences
          // accumulate.
          case 42: {
            customDataTypes_.AddEntriesFrom(ref input, _repeated_customDataTypes_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three optional sub-messages. A null field means the field is absent: it is neither written nor
  /// counted, and it is skipped in hashing.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class AttachRequest : pb::IMessage<AttachRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AttachRequest> _parser = new pb::MessageParser<AttachRequest>(() => new AttachRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static readonly AttachRequest DefaultInstance = new AttachRequest();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<AttachRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the descriptor's message list, so it must stay next to DropMetadata's 25 and
      // WindowHandle's 27.
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AttachRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AttachRequest(AttachRequest other) : this() {
      // Each present sub-message is deep-copied through its own Clone, and absent ones stay null,
      // so editing the copy leaves the source unchanged.
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      windowHandle_ = other.windowHandle_ != null ? other.windowHandle_.Clone() : null;
      initialSize_ = other.initialSize_ != null ? other.initialSize_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AttachRequest Clone() {
      return new AttachRequest(this);
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 1;
    /// <summary>
    /// Null until it is assigned, merged or parsed. The setter accepts null, which clears the
    /// field.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    /// <summary>Field number for the "window_handle" field.</summary>
    public const int WindowHandleFieldNumber = 2;
    private global::DotNetBrowser.Browser.Internal.Rpc.WindowHandle windowHandle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Browser.Internal.Rpc.WindowHandle WindowHandle {
      get { return windowHandle_; }
      set {
        windowHandle_ = value;
      }
    }

    /// <summary>Field number for the "initial_size" field.</summary>
    public const int InitialSizeFieldNumber = 3;
    private global::DotNetBrowser.Ui.Internal.Rpc.Size initialSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Ui.Internal.Rpc.Size InitialSize {
      get { return initialSize_; }
      set {
        initialSize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AttachRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(AttachRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, then
      // falls back to the sub-message's own Equals.
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (!object.Equals(WindowHandle, other.WindowHandle)) return false;
      if (!object.Equals(InitialSize, other.InitialSize)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Absent sub-messages add nothing to the hash, matching how Equals treats two nulls as
      // equal.
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (windowHandle_ != null) hash ^= WindowHandle.GetHashCode();
      if (initialSize_ != null) hash ^= InitialSize.GetHashCode();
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
      // A null sub-message is skipped entirely, so no empty length-delimited entry is written.
      if (browserId_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). Tags 18 and 26 are
        // fields 2 and 3.
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (windowHandle_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(WindowHandle);
      }
      if (initialSize_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(InitialSize);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        // ComputeMessageSize counts the length prefix plus the sub-message's own size. The extra 1
        // is the tag byte. For example, a sub-message of 5 bytes adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (windowHandle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WindowHandle);
      }
      if (initialSize_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InitialSize);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(AttachRequest other) {
      if (other == null) {
        return;
      }
      // The sub-message is merged field by field instead of replaced. An empty instance is created
      // first when this side has none, so the source's instance is never shared.
      if (other.browserId_ != null) {
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      if (other.windowHandle_ != null) {
        if (windowHandle_ == null) {
          WindowHandle = new global::DotNetBrowser.Browser.Internal.Rpc.WindowHandle();
        }
        WindowHandle.MergeFrom(other.WindowHandle);
      }
      if (other.initialSize_ != null) {
        if (initialSize_ == null) {
          InitialSize = new global::DotNetBrowser.Ui.Internal.Rpc.Size();
        }
        InitialSize.MergeFrom(other.InitialSize);
      }
      // Unknown data from the source is added to this message's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Parsing follows the same loop as DropMetadata: it ends at tag 0 or an end-group tag, and
    /// unrecognised tags become unknown fields.
    /// </summary>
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
          case 10: {
            // ReadMessage merges into the existing instance, so when a sub-message field occurs
            // twice in the input, the two occurrences are combined instead of the later one
            // replacing the earlier.
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          case 18: {
            if (windowHandle_ == null) {
              WindowHandle = new global::DotNetBrowser.Browser.Internal.Rpc.WindowHandle();
            }
            input.ReadMessage(WindowHandle);
            break;
          }
          case 26: {
            if (initialSize_ == null) {
              InitialSize = new global::DotNetBrowser.Ui.Internal.Rpc.Size();
            }
            input.ReadMessage(InitialSize);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one unsigned 64-bit number. Zero is treated as unset: it is not written, not merged and
  /// not hashed.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class WindowHandle : pb::IMessage<WindowHandle>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<WindowHandle> _parser = new pb::MessageParser<WindowHandle>(() => new WindowHandle());
    private pb::UnknownFieldSet _unknownFields;
    public static readonly WindowHandle DefaultInstance = new WindowHandle();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<WindowHandle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the descriptor's message list.
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WindowHandle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WindowHandle(WindowHandle other) : this() {
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WindowHandle Clone() {
      return new WindowHandle(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 is indistinguishable from an unset value on the wire.
    /// </summary>
    private ulong value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WindowHandle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(WindowHandle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Zero adds nothing, so an empty handle and one explicitly set to 0 hash the same, just as
      // they compare equal.
      if (Value != 0UL) hash ^= Value.GetHashCode();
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
      if (Value != 0UL) {
        // Tag 8 is field 1 with the varint wire type, followed by the value as a varint.
        output.WriteRawTag(8);
        output.WriteUInt64(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0UL) {
        // A varint uses one byte per 7 bits. For example, a value of 300 needs 2 bytes, for a
        // total of 3 with the tag, and the largest ulong needs 10 bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(WindowHandle other) {
      if (other == null) {
        return;
      }
      // A source value of 0 leaves the current value in place, so merging cannot reset the handle
      // to 0.
      if (other.Value != 0UL) {
        Value = other.Value;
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
          // A repeated tag 8 overwrites the earlier value, so the last occurrence in the input
          // wins.
          case 8: {
            Value = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
