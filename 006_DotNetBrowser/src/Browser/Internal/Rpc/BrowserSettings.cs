/*
 * Three message types carry browser settings in the Protocol Buffers binary format: a bare WebRTC
 * IP handling policy, that policy paired with a browser identifier, and a default font size paired
 * with a browser identifier. Each class pairs a static parser and descriptor lookup with cloning,
 * equality, size calculation, writing and merging, following the library's IMessage and
 * IBufferMessage contracts. The public WriteTo and MergeFrom(CodedInputStream) hand off to the
 * library, which calls back into the explicit InternalWriteTo and InternalMergeFrom members that
 * encode and decode the fields. Fields the parser does not recognise are kept in an unknown field
 * set and carried through clone, merge, equality and re-serialisation.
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
  /// Holds one WebRTC IP handling policy as field 1, with no browser identifier, so the enum can
  /// travel as a standalone message.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class WebRtcIpHandlingPolicyValue : pb::IMessage<WebRtcIpHandlingPolicyValue>, pb::IBufferMessage {
    /// <summary>
    /// Collects fields read from input that match no case in InternalMergeFrom; it stays null until
    /// the first such field arrives, and every member that uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Shared parser built from the factory at the end of the class; each parse starts from a fresh
    /// empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<WebRtcIpHandlingPolicyValue> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the schema entry by its position among the message types of the reflection class's
    /// file descriptor, so index 5 must keep matching this message's place in that list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserSettingsReflection.Descriptor.MessageTypes[5]; }
    }

    /// <summary>
    /// The explicit interface member returns the same static descriptor, so reflection through
    /// IMessage sees the schema entry used above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WebRtcIpHandlingPolicyValue() {
    }

    /// <summary>
    /// Copy constructor behind Clone; the enum is copied by value and the unknown fields are
    /// cloned, so later edits to either object do not reach the other's unknown set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WebRtcIpHandlingPolicyValue(WebRtcIpHandlingPolicyValue other) : this() {
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WebRtcIpHandlingPolicyValue Clone() {
      return new WebRtcIpHandlingPolicyValue(this);
    }

    /// <summary>
    /// Field number 1 combined with wire type 0 (varint) gives the tag 8 that InternalWriteTo
    /// writes and InternalMergeFrom matches: (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified, so a new message, or one parsed from input lacking field 1, reads
    /// back that policy.
    /// </summary>
    private global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy value_ = global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns an object of any other type into null, which the typed overload answers
    /// with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WebRtcIpHandlingPolicyValue);
    }
    /// <summary>
    /// Two messages are equal only when the policy matches and their unknown fields are equal too,
    /// so a message that kept extra fields from input differs from one built locally with the same
    /// policy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(WebRtcIpHandlingPolicyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that differs from its default; a default
    /// field contributes nothing, so equal messages always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text for diagnostics; the DebuggerDisplay attribute on the class
    /// shows this string in the debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The library's WriteRawMessage calls back into InternalWriteTo below through the
    /// IBufferMessage interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A value equal to Unspecified is never written, so an unset field and a field set to the
      // default look the same on the wire. Both parse back as Unspecified.
      if (Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Value);
      }
      // Unknown fields are written after the known ones, so bytes this class could not interpret
      // are carried on when the message is sent again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo: for a policy numbered 2, the one-byte tag
    /// plus a one-byte varint gives 2, an Unspecified policy adds 0, and a negative enum number
    /// would take a ten-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(WebRtcIpHandlingPolicyValue other) {
      // A null source merges nothing and leaves this message untouched.
      if (other == null) {
        return;
      }
      // Only a non-default value overwrites the target. A source holding Unspecified cannot
      // reset a target that holds another policy.
      if (other.Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) {
        Value = other.Value;
      }
      // Unknown fields from the source are added to those already held, and the set is created on
      // first use.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The library reads from the stream and calls InternalMergeFrom; values already set are
    /// overwritten only by fields present in the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Matching on the whole tag rather than the field number means field 1 sent with any wire
      // type other than varint goes to the unknown set instead of the policy.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast does not check the number against the enum's members, so a policy number
            // unknown to this side is kept as it is and written back out; if the field appears
            // twice, the last occurrence wins.
            value_ = (global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy) input.ReadEnum();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Factory handed to MessageParser; it returns a new instance each time because parsing fills
    /// the message in place.
    /// </summary>
    private static readonly pb::MessageParser<WebRtcIpHandlingPolicyValue> _parser = new pb::MessageParser<WebRtcIpHandlingPolicyValue>(() => new WebRtcIpHandlingPolicyValue());
    /// <summary>
    /// One shared instance with every field at its default.
    /// </summary>
    public static readonly WebRtcIpHandlingPolicyValue DefaultInstance = new WebRtcIpHandlingPolicyValue();
  }
  /// <summary>
  /// Pairs a browser identifier with a WebRTC IP handling policy, so the setting can be addressed
  /// to one browser.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class WebRtcIpHandlingPolicySetting : pb::IMessage<WebRtcIpHandlingPolicySetting>, pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<WebRtcIpHandlingPolicySetting> Parser { get { return _parser; } }

    /// <summary>
    /// Position 6 in the same file descriptor list; the three classes here use 5, 6 and 7 in turn.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserSettingsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WebRtcIpHandlingPolicySetting() {
    }

    /// <summary>
    /// The browser identifier is deep-copied through its own Clone, so the copy shares no mutable
    /// sub-message with the source; a null identifier stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WebRtcIpHandlingPolicySetting(WebRtcIpHandlingPolicySetting other) : this() {
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WebRtcIpHandlingPolicySetting Clone() {
      return new WebRtcIpHandlingPolicySetting(this);
    }

    /// <summary>
    /// Field 1 with wire type 2 (length-delimited) gives tag 10; field 2 as a varint gives tag 16.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int BrowserIdFieldNumber = 1;
    /// <summary>
    /// Null means the identifier is absent: nothing is written for it and it adds nothing to the
    /// hash.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ValueFieldNumber = 2;
    private global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy value_ = global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WebRtcIpHandlingPolicySetting);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(WebRtcIpHandlingPolicySetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise defers to BrowserId's own
      // equality.
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in field-number order: the identifier first, prefixed by its length, then
      // the policy.
      if (browserId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Example: a BrowserId whose own size is 4 costs 1 (tag) + 1 (length) + 4 = 6 bytes, and a
    /// policy numbered 1 adds 2 more, for 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(WebRtcIpHandlingPolicySetting other) {
      if (other == null) {
        return;
      }
      // A present source identifier is merged field by field into this message's own identifier,
      // created empty when missing, instead of replacing the reference; a null source identifier
      // leaves the target's untouched.
      if (other.browserId_ != null) {
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      // Same rule as in the standalone value: Unspecified in the source leaves the target's policy
      // in place.
      if (other.Value != global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy.Unspecified) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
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
          // If the identifier appears more than once in the input, each occurrence merges into the
          // same object, so later fields win one by one instead of the whole identifier being
          // replaced.
          case 10: {
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          case 16: {
            // A repeated policy field simply overwrites, so the last one read wins.
            value_ = (global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicy) input.ReadEnum();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Factory for the shared parser; every parse gets its own empty setting.
    /// </summary>
    private static readonly pb::MessageParser<WebRtcIpHandlingPolicySetting> _parser = new pb::MessageParser<WebRtcIpHandlingPolicySetting>(() => new WebRtcIpHandlingPolicySetting());
    public static readonly WebRtcIpHandlingPolicySetting DefaultInstance = new WebRtcIpHandlingPolicySetting();
  }
  /// <summary>
  /// Pairs a browser identifier with a default font size held as a FontSizeInPixels message.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class DefaultFontSizeSetting : pb::IMessage<DefaultFontSizeSetting>, pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<DefaultFontSizeSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Browser.Internal.Rpc.BrowserSettingsReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DefaultFontSizeSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DefaultFontSizeSetting(DefaultFontSizeSetting other) : this() {
      // Both sub-messages are deep-copied, so changing the clone's font size does not affect the
      // source.
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      value_ = other.value_ != null ? other.value_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DefaultFontSizeSetting Clone() {
      return new DefaultFontSizeSetting(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int BrowserIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    /// <summary>
    /// Field 2 as a length-delimited sub-message gives tag 18, that is (2 &lt;&lt; 3) | 2.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ValueFieldNumber = 2;
    /// <summary>
    /// Null means no font size; unlike the enum fields above, a set message holding only defaults
    /// still counts as present.
    /// </summary>
    private global::DotNetBrowser.Ui.Internal.Rpc.FontSizeInPixels value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Ui.Internal.Rpc.FontSizeInPixels Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DefaultFontSizeSetting);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(DefaultFontSizeSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      // Font sizes compare through the nested message's own Equals, so two distinct but identical
      // FontSizeInPixels objects count as equal.
      if (!object.Equals(Value, other.Value)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (value_ != null) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (browserId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      // Presence is judged by null alone, so an empty font size still writes its tag and a zero
      // length.
      if (value_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// An empty font size counts 1 (tag) + 1 (zero length) = 2 bytes, while a null one counts 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (value_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(DefaultFontSizeSetting other) {
      if (other == null) {
        return;
      }
      if (other.browserId_ != null) {
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      // The font size merges the same way as the identifier: created empty if missing, then filled
      // from the source's fields.
      if (other.value_ != null) {
        if (value_ == null) {
          Value = new global::DotNetBrowser.Ui.Internal.Rpc.FontSizeInPixels();
        }
        Value.MergeFrom(other.Value);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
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
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          // A repeated font size field merges into the existing object, as the identifier does in
          // case 10.
          case 18: {
            if (value_ == null) {
              Value = new global::DotNetBrowser.Ui.Internal.Rpc.FontSizeInPixels();
            }
            input.ReadMessage(Value);
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<DefaultFontSizeSetting> _parser = new pb::MessageParser<DefaultFontSizeSetting>(() => new DefaultFontSizeSetting());
    /// <summary>
    /// One shared setting with neither identifier nor font size set.
    /// </summary>
    public static readonly DefaultFontSizeSetting DefaultInstance = new DefaultFontSizeSetting();
  }

  #endregion
}

#endregion Designer generated code
