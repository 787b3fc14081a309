/*
 * Carries user agent metadata as one protobuf message: two brand lists, full version, platform and
 * platform version, architecture, model, bitness, form factors and two flags. It moves this data
 * to and from the wire format. The two brand lists hold UserAgentBrandVersion entries, and each
 * list is written and read through its own message codec; form factors is a list of plain strings.
 * Writing goes through WriteTo into InternalWriteTo in field-number order, and CalculateSize adds
 * up the same pieces; parsing goes through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom. Default values (empty string, false, empty list) are never written and never
 * overwrite on merge, while lists always append.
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
///*
/// Represents UA metadata, i.e. data which may be returned by default,
/// or when requested via `Sec-CH-UA-*` request headers.
/// https://wicg.github.io/ua-client-hints/#interface
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
internal sealed class UserAgentMetadata : pb::IMessage<UserAgentMetadata>
    , pb::IBufferMessage
{
  /// <summary>
  /// Null until an unknown field is read or merged in; checked before writing, sizing and hashing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  
  /// <summary>
  /// Tags are field number &lt;&lt; 3 | wire type: length-delimited fields (type 2) such as field 3
  /// give 26, and the bool fields 8 and 10 use varint type 0, giving 64 and 80.
  /// </summary>
  public const int BrandVersionListFieldNumber = 1;
  public const int BrandFullVersionListFieldNumber = 2;
  public const int FullVersionFieldNumber = 3;
  public const int PlatformFieldNumber = 4;
  public const int PlatformVersionFieldNumber = 5;
  public const int ArchitectureFieldNumber = 6;
  public const int ModelFieldNumber = 7;
  public const int MobileFieldNumber = 8;
  /// <summary>
  /// Proto3 bool: false is the default, so it is never written and never copied by a merge.
  /// </summary>
  private bool mobile_;
  public const int BitnessFieldNumber = 9;
  public const int Wow64FieldNumber = 10;
  private bool wow64_;
  /// <summary>
  /// Tag 90 = 11 &lt;&lt; 3 | 2; each form factor string is its own length-delimited entry.
  /// </summary>
  public const int FormFactorsFieldNumber = 11;

  private static readonly pb::MessageParser<UserAgentMetadata> _parser = new pb::MessageParser<UserAgentMetadata>(() => new UserAgentMetadata());
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<UserAgentMetadata> Parser { get { return _parser; } }

  public static readonly UserAgentMetadata DefaultInstance = new UserAgentMetadata();
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadataReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Codec bound to tag 10 and the brand parser; writing, sizing and reading this list all use it,
  /// so they agree on the tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion> _repeated_brandVersionList_codec
      = pb::FieldCodec.ForMessage(10, global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion.Parser);
  /// <summary>
  /// Readonly and never null; callers change the list in place through BrandVersionList rather than
  /// replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion> brandVersionList_ = new pbc::RepeatedField<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion>();
  /// <summary>
  /// Same message type as the list above but bound to tag 18, so the field number alone tells the
  /// two lists apart.
  /// </summary>
  private static readonly pb::FieldCodec<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion> _repeated_brandFullVersionList_codec
      = pb::FieldCodec.ForMessage(18, global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion.Parser);
  private readonly pbc::RepeatedField<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion> brandFullVersionList_ = new pbc::RepeatedField<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion>();
  /// <summary>
  /// Every scalar string starts empty, the value treated as unset by writing, hashing and merging.
  /// </summary>
  private string fullVersion_ = "";
  private string platform_ = "";
  private string platformVersion_ = "";
  private string architecture_ = "";
  private string model_ = "";
  private string bitness_ = "";
  private static readonly pb::FieldCodec<string> _repeated_formFactors_codec
      = pb::FieldCodec.ForString(90);
  private readonly pbc::RepeatedField<string> formFactors_ = new pbc::RepeatedField<string>();
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserAgentMetadata() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserAgentMetadata(UserAgentMetadata other) : this() {
    // The lists are cloned so edits on the copy do not reach the source's list objects; strings
    // are immutable and simply shared.
    brandVersionList_ = other.brandVersionList_.Clone();
    brandFullVersionList_ = other.brandFullVersionList_.Clone();
    fullVersion_ = other.fullVersion_;
    platform_ = other.platform_;
    platformVersion_ = other.platformVersion_;
    architecture_ = other.architecture_;
    model_ = other.model_;
    mobile_ = other.mobile_;
    bitness_ = other.bitness_;
    wow64_ = other.wow64_;
    formFactors_ = other.formFactors_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserAgentMetadata Clone() {
    return new UserAgentMetadata(this);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion> BrandVersionList {
    // There is no setter: to change the list, add, remove or clear entries on the returned
    // collection.
    get { return brandVersionList_; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion> BrandFullVersionList {
    get { return brandFullVersionList_; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string FullVersion {
    get { return fullVersion_; }
    set {
      // Null throws an exception, which keeps every string field non-null for Equals, GetHashCode,
      // writing and merging, all of which read .Length directly.
      fullVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Platform {
    get { return platform_; }
    set {
      platform_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PlatformVersion {
    get { return platformVersion_; }
    set {
      platformVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Architecture {
    get { return architecture_; }
    set {
      architecture_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Model {
    get { return model_; }
    set {
      model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Mobile {
    get { return mobile_; }
    set {
      // No check is needed because a bool has no null state.
      mobile_ = value;
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Bitness {
    get { return bitness_; }
    set {
      bitness_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Wow64 {
    get { return wow64_; }
    set {
      wow64_ = value;
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> FormFactors {
    get { return formFactors_; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as UserAgentMetadata);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(UserAgentMetadata other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares element by element in order, so the same brands in a different order
    // make the messages unequal.
    if(!brandVersionList_.Equals(other.brandVersionList_)) return false;
    if(!brandFullVersionList_.Equals(other.brandFullVersionList_)) return false;
    if (FullVersion != other.FullVersion) return false;
    if (Platform != other.Platform) return false;
    if (PlatformVersion != other.PlatformVersion) return false;
    if (Architecture != other.Architecture) return false;
    if (Model != other.Model) return false;
    if (Mobile != other.Mobile) return false;
    if (Bitness != other.Bitness) return false;
    if (Wow64 != other.Wow64) return false;
    if(!formFactors_.Equals(other.formFactors_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // List hashes are always mixed in, even when the lists are empty, while scalars skip their
    // defaults.
    hash ^= brandVersionList_.GetHashCode();
    hash ^= brandFullVersionList_.GetHashCode();
    if (FullVersion.Length != 0) hash ^= FullVersion.GetHashCode();
    if (Platform.Length != 0) hash ^= Platform.GetHashCode();
    if (PlatformVersion.Length != 0) hash ^= PlatformVersion.GetHashCode();
    if (Architecture.Length != 0) hash ^= Architecture.GetHashCode();
    if (Model.Length != 0) hash ^= Model.GetHashCode();
    // false is skipped just like empty strings, which matches what InternalWriteTo leaves out.
    if (Mobile != false) hash ^= Mobile.GetHashCode();
    if (Bitness.Length != 0) hash ^= Bitness.GetHashCode();
    if (Wow64 != false) hash ^= Wow64.GetHashCode();
    hash ^= formFactors_.GetHashCode();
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
    // An empty list writes nothing; otherwise each entry becomes tag 10 followed by the
    // length-prefixed nested message.
    brandVersionList_.WriteTo(ref output, _repeated_brandVersionList_codec);
    brandFullVersionList_.WriteTo(ref output, _repeated_brandFullVersionList_codec);
    if (FullVersion.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(FullVersion);
    }
    if (Platform.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Platform);
    }
    if (PlatformVersion.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(PlatformVersion);
    }
    if (Architecture.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Architecture);
    }
    if (Model.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(Model);
    }
    // WriteBool emits the single varint byte 1 after tag 64.
    if (Mobile != false) {
      output.WriteRawTag(64);
      output.WriteBool(Mobile);
    }
    if (Bitness.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Bitness);
    }
    if (Wow64 != false) {
      output.WriteRawTag(80);
      output.WriteBool(Wow64);
    }
    // Each form factor is written as tag 90 plus its length-prefixed bytes, in list order.
    formFactors_.WriteTo(ref output, _repeated_formFactors_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // For each entry the codec counts one tag byte, the length prefix and the nested size; one
    // entry whose nested message is 12 bytes adds 1 + 1 + 12 = 14.
    size += brandVersionList_.CalculateSize(_repeated_brandVersionList_codec);
    size += brandFullVersionList_.CalculateSize(_repeated_brandFullVersionList_codec);
    if (FullVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FullVersion);
    }
    if (Platform.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Platform);
    }
    if (PlatformVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformVersion);
    }
    if (Architecture.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Architecture);
    }
    if (Model.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
    }
    if (Mobile != false) {
      // One tag byte plus one byte for the encoded bool.
      size += 1 + 1;
    }
    if (Bitness.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Bitness);
    }
    if (Wow64 != false) {
      size += 1 + 1;
    }
    size += formFactors_.CalculateSize(_repeated_formFactors_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(UserAgentMetadata other) {
    if (other == null) {
      return;
    }
    // Lists append rather than replace: merging a message with 2 brands into one with 3 leaves 5,
    // duplicates included.
    brandVersionList_.Add(other.brandVersionList_);
    brandFullVersionList_.Add(other.brandFullVersionList_);
    if (other.FullVersion.Length != 0) {
      FullVersion = other.FullVersion;
    }
    if (other.Platform.Length != 0) {
      Platform = other.Platform;
    }
    if (other.PlatformVersion.Length != 0) {
      PlatformVersion = other.PlatformVersion;
    }
    if (other.Architecture.Length != 0) {
      Architecture = other.Architecture;
    }
    if (other.Model.Length != 0) {
      Model = other.Model;
    }
    // Only true is copied, so a merge can set Mobile but never turn it back to false; Wow64
    // follows the same rule.
    if (other.Mobile != false) {
      Mobile = other.Mobile;
    }
    if (other.Bitness.Length != 0) {
      Bitness = other.Bitness;
    }
    if (other.Wow64 != false) {
      Wow64 = other.Wow64;
    }
    formFactors_.Add(other.formFactors_);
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
    while ((tag = input.ReadTag()) != 0) {
      // (tag & 7) is the wire type; 4 is end-of-group, the point where a message nested in a group
      // stops.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags, and known field numbers arriving with an unexpected wire type, go into
            // _unknownFields so they are written back out unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds one parsed UserAgentBrandVersion; entries may be
            // spread across the stream and are appended in the order they are met.
            brandVersionList_.AddEntriesFrom(ref input, _repeated_brandVersionList_codec);
            break;
          }
          case 18: {
            brandFullVersionList_.AddEntriesFrom(ref input, _repeated_brandFullVersionList_codec);
            break;
          }
          case 26: {
            // A scalar field seen more than once keeps the last value read.
            FullVersion = input.ReadString();
            break;
          }
          case 34: {
            Platform = input.ReadString();
            break;
          }
          case 42: {
            PlatformVersion = input.ReadString();
            break;
          }
          case 50: {
            Architecture = input.ReadString();
            break;
          }
          case 58: {
            Model = input.ReadString();
            break;
          }
          case 64: {
            // ReadBool reads a varint and treats any nonzero value as true.
            Mobile = input.ReadBool();
            break;
          }
          case 74: {
            Bitness = input.ReadString();
            break;
          }
          case 80: {
            Wow64 = input.ReadBool();
            break;
          }
          case 90: {
            // Strings are never packed, so each tag 90 carries exactly one entry.
            formFactors_.AddEntriesFrom(ref input, _repeated_formFactors_codec);
            break;
          }
        }
    }
  }
}

#endregion

}

#endregion Designer generated code
