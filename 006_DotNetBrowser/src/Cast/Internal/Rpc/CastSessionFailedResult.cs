/*
 * Defines a protobuf message that carries an error text and a ResultCode, and reads and writes it
 * through the Google.Protobuf buffer APIs. The public WriteTo and MergeFrom(CodedInputStream) hand
 * the stream to the library, which calls back into the explicit IBufferMessage members to write or
 * parse the two fields. Writing, sizing, hashing and merging all skip fields left at their
 * defaults (empty string, Unspecified). A default message therefore encodes to zero bytes, apart
 * from any unknown fields it has kept. Tags not recognised while parsing are kept in
 * _unknownFields and written back out, so fields this class does not know about survive a round
 * trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class CastSessionFailedResult : pb::IMessage<CastSessionFailedResult>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; its factory builds a fresh instance for each parse, so parsed messages never
    /// share state with DefaultInstance.
    /// </summary>
    private static readonly pb::MessageParser<CastSessionFailedResult> _parser = new pb::MessageParser<CastSessionFailedResult>(() => new CastSessionFailedResult());
    /// <summary>
    /// Holds every field at its default value; nothing in this class writes to it.
    /// </summary>
    public static readonly CastSessionFailedResult DefaultInstance = new CastSessionFailedResult();
    /// <summary>
    /// Holds wire fields whose tags this class does not handle. It stays null until one arrives,
    /// and each method that uses it either checks for null or passes the null on to the library.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CastSessionFailedResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position in the CastSessionsReflection descriptor list.
      // Reflection, JSON formatting and ToString take field names from it, so it must match the
      // order of messages in that descriptor.
      get { return global::DotNetBrowser.Cast.Internal.Rpc.CastSessionsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastSessionFailedResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastSessionFailedResult(CastSessionFailedResult other) : this() {
      // Strings are immutable, so copying the reference is enough; only the unknown field set
      // needs its own clone to keep the copy independent.
      errorMessage_ = other.errorMessage_;
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastSessionFailedResult Clone() {
      return new CastSessionFailedResult(this);
    }

    /// <summary>Field number for the "error_message" field.</summary>
    public const int ErrorMessageFieldNumber = 5;
    /// <summary>
    /// Starts as an empty string and is never null because the setter rejects null; the length
    /// checks elsewhere rely on this.
    /// </summary>
    private string errorMessage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ErrorMessage {
      get { return errorMessage_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so to clear the field assign ""
        // instead.
        errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 6;
    /// <summary>
    /// Unspecified is the default. It is never written, so a reader cannot tell "not sent" from
    /// "sent as Unspecified".
    /// </summary>
    private global::DotNetBrowser.Cast.Rpc.ResultCode code_ = global::DotNetBrowser.Cast.Rpc.ResultCode.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Cast.Rpc.ResultCode Code {
      get { return code_; }
      set {
        // Any int cast to ResultCode is accepted, including values the enum does not name, such as
        // ones read from the wire.
        code_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CastSessionFailedResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(CastSessionFailedResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares ordinally, character by character, with no culture involved.
      if (ErrorMessage != other.ErrorMessage) return false;
      if (Code != other.Code) return false;
      // Unknown fields take part in equality, so two messages with equal known fields still differ
      // if one kept extra wire data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Default values are skipped, so an empty message and one whose fields were set to their
      // defaults hash alike, which matches Equals treating them as equal.
      int hash = 1;
      if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
      if (Code != global::DotNetBrowser.Cast.Rpc.ResultCode.Unspecified) hash ^= Code.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // ToDiagnosticString renders JSON for debugging; the DebuggerDisplay attribute on the class
      // shows this text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order and only when not default. CalculateSize must use
      // exactly these conditions, or the length prefix an enclosing message writes would not match
      // the bytes.
      if (ErrorMessage.Length != 0) {
        // 42 is (field 5 << 3) | wire type 2, length-delimited.
        output.WriteRawTag(42);
        output.WriteString(ErrorMessage);
      }
      if (Code != global::DotNetBrowser.Cast.Rpc.ResultCode.Unspecified) {
        // 48 is (field 6 << 3) | wire type 0, varint.
        output.WriteRawTag(48);
        output.WriteEnum((int) Code);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ErrorMessage.Length != 0) {
        // The 1 is the single-byte tag 42; ComputeStringSize adds the length prefix and the UTF-8
        // bytes, so "abc" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
      }
      if (Code != global::DotNetBrowser.Cast.Rpc.ResultCode.Unspecified) {
        // A Code with value 3 costs 1 tag byte plus 1 varint byte, 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(CastSessionFailedResult other) {
      if (other == null) {
        return;
      }
      // An empty message or an Unspecified code in other leaves the current value in place.
      // Merging can set these fields but never clear them.
      if (other.ErrorMessage.Length != 0) {
        ErrorMessage = other.ErrorMessage;
      }
      if (other.Code != global::DotNetBrowser.Cast.Rpc.ResultCode.Unspecified) {
        Code = other.Code;
      }
      // Unknown fields from other are added to any already held here.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives the parse through InternalMergeFrom below; fields read from the
      // input overwrite current values, and fields absent from the input keep theirs.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 marks the end of input or of the enclosing length-limited message.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag is stored as unknown rather than rejected, including a known field
            // number that arrives with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 42: {
            // If the tag repeats, the later value wins because the setter simply overwrites.
            ErrorMessage = input.ReadString();
            break;
          }
          case 48: {
            // ReadEnum yields the raw int, and the cast keeps unnamed values as they are.
            Code = (global::DotNetBrowser.Cast.Rpc.ResultCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
