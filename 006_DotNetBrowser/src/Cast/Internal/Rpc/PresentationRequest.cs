/*
 * Defines a protobuf message holding a list of presentation URLs, an optional FrameId sub-message
 * and an origin string. It uses the same library-driven write and parse path as the other messages
 * here. The URL list is created once and exposed by reference without a setter, so callers add to
 * it or clear it rather than replace it. FrameId is null when absent, and both merging and parsing
 * combine into an existing FrameId instead of replacing it. Origin follows the usual scalar rule:
 * an empty string is not written and does not overwrite the current value on merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PresentationRequest : pb::IMessage<PresentationRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; each parse gets a new instance from the factory.
    /// </summary>
    private static readonly pb::MessageParser<PresentationRequest> _parser = new pb::MessageParser<PresentationRequest>(() => new PresentationRequest());
    public static readonly PresentationRequest DefaultInstance = new PresentationRequest();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PresentationRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in the CastSessionsReflection descriptor list and must
      // stay in step with it.
      get { return global::DotNetBrowser.Cast.Internal.Rpc.CastSessionsReflection.Descriptor.MessageTypes[5]; }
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
    public PresentationRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PresentationRequest(PresentationRequest other) : this() {
      // The list is cloned so the copy's URLs can change without touching the source. FrameId is
      // cloned only when present, so null stays null.
      presentationUrl_ = other.presentationUrl_.Clone();
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      origin_ = other.origin_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PresentationRequest Clone() {
      return new PresentationRequest(this);
    }

    /// <summary>Field number for the "presentation_url" field.</summary>
    public const int PresentationUrlFieldNumber = 3;
    /// <summary>
    /// Codec for tag 26, which is (field 3 &lt;&lt; 3) | 2; each URL is written as its own
    /// length-delimited entry under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_presentationUrl_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// Readonly and never null; an empty list means no URLs and writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<string> presentationUrl_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<string> PresentationUrl {
      get { return presentationUrl_; }
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 4;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // Assigning null removes the sub-message, so it is neither written nor counted in the
        // size; unlike the string setters, this one does no null check.
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "origin" field.</summary>
    public const int OriginFieldNumber = 5;
    private string origin_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Origin {
      get { return origin_; }
      set {
        // Rejects null with ArgumentNullException; use "" for no origin.
        origin_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PresentationRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PresentationRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and each element in order, so the same URLs in a
      // different order are not equal.
      if(!presentationUrl_.Equals(other.presentationUrl_)) return false;
      // object.Equals handles null on either side: two absent FrameIds are equal, while one absent
      // and one present are not.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (Origin != other.Origin) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list is hashed even when empty, and every empty list contributes the same value.
      hash ^= presentationUrl_.GetHashCode();
      // Presence, not content, decides whether FrameId counts here, so an empty but present
      // FrameId changes the hash, just as it changes Equals.
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (Origin.Length != 0) hash ^= Origin.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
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
      // Writing the list emits tag 26 plus the string for each element, and nothing when the list
      // is empty.
      presentationUrl_.WriteTo(ref output, _repeated_presentationUrl_codec);
      // A present FrameId is written even when all its own fields are default, as a zero-length
      // entry.
      if (frameId_ != null) {
        // 34 is (field 4 << 3) | 2, length-delimited.
        output.WriteRawTag(34);
        output.WriteMessage(FrameId);
      }
      if (Origin.Length != 0) {
        // 42 is (field 5 << 3) | 2, length-delimited.
        output.WriteRawTag(42);
        output.WriteString(Origin);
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
      // The codec counts a tag byte per element, so the two URLs "a" and "bc" take (1+1+1) +
      // (1+1+2) = 7 bytes.
      size += presentationUrl_.CalculateSize(_repeated_presentationUrl_codec);
      if (frameId_ != null) {
        // One tag byte plus ComputeMessageSize, which adds the length prefix to the FrameId's own
        // size; an empty FrameId takes 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (Origin.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Origin);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PresentationRequest other) {
      if (other == null) {
        return;
      }
      // URLs from other are appended after the existing ones; duplicates are kept and nothing is
      // cleared.
      presentationUrl_.Add(other.presentationUrl_);
      if (other.frameId_ != null) {
        // An empty FrameId is created first so the nested merge can combine other's fields into
        // it; an existing FrameId keeps any fields that other does not set.
        if (frameId_ == null) {
          FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
        }
        FrameId.MergeFrom(other.FrameId);
      }
      if (other.Origin.Length != 0) {
        Origin = other.Origin;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
            // Unrecognised tags, and known field numbers that arrive with another wire type, go to
            // the unknown set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 26: {
            // AddEntriesFrom appends the string at this tag and keeps reading while the next tag
            // is also 26, so consecutive URLs are gathered in one call.
            presentationUrl_.AddEntriesFrom(ref input, _repeated_presentationUrl_codec);
            break;
          }
          case 34: {
            // If FrameId appears more than once in the input, later occurrences merge into the
            // first rather than replacing it, following protobuf's rule for singular message
            // fields.
            if (frameId_ == null) {
              FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
            }
            // ReadMessage reads a length prefix and parses FrameId within that limit.
            input.ReadMessage(FrameId);
            break;
          }
          case 42: {
            // If origin appears more than once, the last value wins.
            Origin = input.ReadString();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
