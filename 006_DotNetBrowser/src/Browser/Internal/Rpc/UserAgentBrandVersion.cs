/*
 * Holds one brand name and version string pair as a protobuf message with fields 1 and 2, and
 * converts it to and from the protobuf wire format. Parsing runs through Parser or
 * MergeFrom(CodedInputStream), which hands off to InternalMergeFrom. Writing runs through WriteTo
 * into InternalWriteTo, and CalculateSize must add up exactly the bytes that method emits. Empty
 * strings count as unset: they are skipped on write, in the hash, and when merging. Tags the
 * reader does not recognize are kept in _unknownFields, so they survive a copy, a merge or a
 * re-serialization.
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
///* Represents brand name and its version.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
internal sealed class UserAgentBrandVersion : pb::IMessage<UserAgentBrandVersion>
    , pb::IBufferMessage
{
  /// <summary>
  /// Stays null until an unrecognized field is parsed or merged in, so writing, sizing and hashing
  /// check it for null before use.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  
  /// <summary>
  /// Field numbers on the wire; with wire type 2 (length-delimited) they give the tags 10 (1
  /// &lt;&lt; 3 | 2) and 18 (2 &lt;&lt; 3 | 2) used by the read and write code below.
  /// </summary>
  public const int BrandFieldNumber = 1;
  public const int VersionFieldNumber = 2;

  /// <summary>
  /// One shared parser whose factory makes a fresh empty instance for each parse, so parsed
  /// messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<UserAgentBrandVersion> _parser = new pb::MessageParser<UserAgentBrandVersion>(() => new UserAgentBrandVersion());
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<UserAgentBrandVersion> Parser { get { return _parser; } }

  public static readonly UserAgentBrandVersion DefaultInstance = new UserAgentBrandVersion();

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is this message's position in the file descriptor; UserAgentMetadata uses index 1 of
    // the same list, so reordering messages there would break both lookups.
    get { return global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadataReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Strings start empty, not null, because empty is the protobuf default and the value treated as
  /// unset everywhere else.
  /// </summary>
  private string brand_ = "";
  private string version_ = "";
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserAgentBrandVersion() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserAgentBrandVersion(UserAgentBrandVersion other) : this() {
    // Strings are immutable, so sharing the references is enough; only the unknown-field set needs
    // its own copy.
    brand_ = other.brand_;
    version_ = other.version_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserAgentBrandVersion Clone() {
    return new UserAgentBrandVersion(this);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Brand {
    get { return brand_; }
    set {
      // Null throws an exception here, so Brand is never null and the .Length checks elsewhere can
      // rely on that.
      brand_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Version {
    get { return version_; }
    set {
      version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as UserAgentBrandVersion);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(UserAgentBrandVersion other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Ordinal string comparison; once both fields match, the unknown fields must also be equal, so
    // two messages that differ only in unrecognized data are not equal.
    if (Brand != other.Brand) return false;
    if (Version != other.Version) return false;
    return Equals(_unknownFields, other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Empty strings leave the hash untouched, so a fresh instance hashes to 1, and equal messages
    // hash alike because the same fields feed both methods.
    if (Brand.Length != 0) hash ^= Brand.GetHashCode();
    if (Version.Length != 0) hash ^= Version.GetHashCode();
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
    // An empty Brand writes nothing at all; a reader then falls back to the empty default, so the
    // round trip still holds.
    if (Brand.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Brand);
    }
    if (Version.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Version);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Brand.Length != 0) {
      // One tag byte plus the length prefix and the UTF-8 bytes: for Brand "abc" that is 1 + 1 + 3
      // = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Brand);
    }
    if (Version.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(UserAgentBrandVersion other) {
    if (other == null) {
      return;
    }
    // Only non-empty values overwrite, so merging can never clear a field back to empty.
    if (other.Brand.Length != 0) {
      Brand = other.Brand;
    }
    if (other.Version.Length != 0) {
      Version = other.Version;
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
    while ((tag = input.ReadTag()) != 0) {
      // (tag & 7) isolates the wire type, and 4 marks an end-of-group, which ends this message
      // when it is nested inside a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag, including field 1 or 2 arriving with an unexpected wire type, is kept
            // verbatim in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the tag appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            Brand = input.ReadString();
            break;
          }
          case 18: {
            Version = input.ReadString();
            break;
          }
        }
    }
  }
}

#endregion

}

#endregion Designer generated code
