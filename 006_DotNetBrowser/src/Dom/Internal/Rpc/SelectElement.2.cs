/*
 * Defines two protobuf request messages, GetOptionsRequest and IsMultipleRequest, with the same
 * layout: an optional frame_id submessage (field 1), an optional node_id submessage (field 2), and
 * a set of unknown fields kept so they can be written back out. SelectElementCommands sends them
 * through its GetOptions and IsMultiple calls. Writing runs from WriteTo through the output stream
 * into the buffer-based InternalWriteTo, and reading runs from MergeFrom(CodedInputStream) into
 * InternalMergeFrom. CalculateSize must count exactly the bytes InternalWriteTo emits, including
 * unknown fields. Each class finds its schema descriptor by position in SelectElementReflection's
 * message list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  #region Messages
  /// <summary>
  /// Message naming the frame and node whose options are requested; the debugger display shows the
  /// JSON diagnostic string from ToString.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  internal sealed class GetOptionsRequest : pb::IMessage<GetOptionsRequest>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetOptionsRequest> Parser { get { return _parser; } }
    /// <summary>
    /// The parser's factory makes an empty request, and the parser then fills it by merging the
    /// input bytes.
    /// </summary>
    private static readonly pb::MessageParser<GetOptionsRequest> _parser = new pb::MessageParser<GetOptionsRequest>(() => new GetOptionsRequest());
    /// <summary>
    /// A single empty instance created once per type; its FrameId and NodeId are null, so it
    /// serializes to zero bytes.
    /// </summary>
    public static readonly GetOptionsRequest DefaultInstance = new GetOptionsRequest();
    /// <summary>
    /// Holds any fields whose tags are not 10 or 18. It stays null until such a field is read or
    /// merged, and it takes part in Equals, GetHashCode, size and writing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects this message from the reflection descriptor's type list, so reordering
      // messages in the schema changes which descriptor is returned.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.SelectElementReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetOptionsRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetOptionsRequest(GetOptionsRequest other) : this() {
      // Deep copy: each present submessage is cloned, so later changes to the copy's ids do not
      // reach the original; a null field stays null.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetOptionsRequest Clone() {
      return new GetOptionsRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // Stores the reference as given, without copying; null means the field is absent and it is
        // skipped on write.
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
    /// <summary>
    /// Id of the node to get options of.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetOptionsRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetOptionsRequest other) {
      // A null argument, including a non-request passed through the object overload's 'as' cast,
      // compares unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise compares the ids by value; unknown
      // fields also count, so equal ids with different unknown fields are unequal.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present part. Absent fields add nothing, which
      // matches Equals treating null as equal to null.
      int hash = 1;
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Formats the message as JSON for diagnostics only, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through the stream's raw-message path, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // 10 is (field 1 << 3) | wire type 2, length-delimited. It is followed by the
        // length-prefixed FrameId bytes and is written only when the field is set.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        // 18 is (field 2 << 3) | wire type 2, so NodeId is written as a length-delimited
        // submessage after FrameId.
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // One byte for the tag, since 10 and 18 are both below 128 and fit a single varint byte,
        // plus ComputeMessageSize, which counts the length prefix and the body. For example, a
        // 3-byte FrameId body gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (nodeId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetOptionsRequest other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        // An absent local id is created empty first, so MergeFrom always combines into an object.
        // An existing id is merged field by field rather than replaced.
        if (frameId_ == null) {
          FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
        }
        FrameId.MergeFrom(other.FrameId);
      }
      if (other.nodeId_ != null) {
        if (nodeId_ == null) {
          NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
        }
        NodeId.MergeFrom(other.NodeId);
      }
      // Appends the other message's unknown fields to this one's; the result stays null when both
      // are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at end of input. The low three bits (tag & 7) are the
      // wire type, and type 4 ends a group, so parsing stops and control returns to the enclosing
      // reader.
      while ((tag = input.ReadTag()) != 0)
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      } else
      switch(tag) {
          default:
            // Any tag other than 10 or 18 is kept rather than dropped, so a re-serialized request
            // still carries it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, each occurrence merges into the same FrameId
            // instead of replacing it, as protobuf requires for embedded messages.
            if (frameId_ == null) {
              FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
            }
            input.ReadMessage(FrameId);
            break;
          }
          case 18: {
            if (nodeId_ == null) {
              NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
            }
            // Reads the length prefix and then merges that many bytes into NodeId.
            input.ReadMessage(NodeId);
            break;
          }
      }
    }

  }

  /// <summary>
  /// Message naming the frame and node of the element whose multiple-selection state is queried.
  /// Its layout and wire format match GetOptionsRequest, and it differs only in its descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  internal sealed class IsMultipleRequest : pb::IMessage<IsMultipleRequest>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<IsMultipleRequest> Parser { get { return _parser; } }
    /// <summary>
    /// The factory creates an empty message, which the parser then fills.
    /// </summary>
    private static readonly pb::MessageParser<IsMultipleRequest> _parser = new pb::MessageParser<IsMultipleRequest>(() => new IsMultipleRequest());
    public static readonly IsMultipleRequest DefaultInstance = new IsMultipleRequest();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the reflection message list picks this message's descriptor; GetOptionsRequest
      // uses 1.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.SelectElementReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsMultipleRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsMultipleRequest(IsMultipleRequest other) : this() {
      // Clones each present id so the copy and the original share no mutable submessages.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsMultipleRequest Clone() {
      return new IsMultipleRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
    /// <summary>
    /// Id of the element to check whether it is multiple.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
      get { return nodeId_; }
      set {
        // Stores the reference unchanged; assigning null removes field 2 from the output.
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as IsMultipleRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IsMultipleRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      // After comparing both ids by value, unknown fields must also match for the messages to be
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The XOR of present parts' hashes, starting from 1; an empty message hashes to 1.
      int hash = 1;
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10 marks field 1 as length-delimited; field 2 follows with tag 18.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // Each present id costs one tag byte plus its length-prefixed size, so this must stay in
        // step with the tags written in InternalWriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (nodeId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(IsMultipleRequest other) {
      if (other == null) {
        return;
      }
      // A present source id is merged into the local one, which is created if missing; an absent
      // source id leaves the local value as it is.
      if (other.frameId_ != null) {
        if (frameId_ == null) {
          FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
        }
        FrameId.MergeFrom(other.FrameId);
      }
      if (other.nodeId_ != null) {
        if (nodeId_ == null) {
          NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
        }
        NodeId.MergeFrom(other.NodeId);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Stops at end of input (tag 0) or at an end-group tag (wire type 4 in the low three bits).
      while ((tag = input.ReadTag()) != 0)
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      } else
      switch(tag) {
          default:
            // Unrecognized tags are added to the unknown-field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (frameId_ == null) {
              FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
            }
            input.ReadMessage(FrameId);
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 merge into one NodeId.
            if (nodeId_ == null) {
              NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
            }
            input.ReadMessage(NodeId);
            break;
          }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
