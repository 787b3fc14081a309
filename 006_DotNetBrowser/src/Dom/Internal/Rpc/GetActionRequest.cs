/*
 * Defines GetActionRequest, a protobuf message holding a FrameId (field 1) and a NodeId (field 2).
 * It has the same layout as GetFormRequest but takes its descriptor from FormElementReflection.
 * Encoding goes through InternalWriteTo and CalculateSize and decoding through InternalMergeFrom.
 * Merging, cloning and equality treat both submessages by value and carry unknown fields along.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>
  /// Either id may be null; a null id is left out when encoding and compares equal only to another
  /// null.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetActionRequest : pb::IMessage<GetActionRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse starts from a new empty instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<GetActionRequest> _parser = new pb::MessageParser<GetActionRequest>(() => new GetActionRequest());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// A shared empty message; its setters still work, so changing it affects every user.
    /// </summary>
    public static readonly GetActionRequest DefaultInstance = new GetActionRequest();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetActionRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Bound by position to entry 0 of FormElementReflection's message types; the order there
      // must match this class.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.FormElementReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetActionRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetActionRequest(GetActionRequest other) : this() {
      // Submessages are cloned, not shared, so the copy and its source can change independently.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetActionRequest Clone() {
      return new GetActionRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // The value is stored without copying; null clears the field so it is not encoded.
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int NodeIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetActionRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetActionRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids compare by value through their own Equals, with two nulls counting as equal.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      // Unrecognized data kept from parsing also has to match for the messages to be equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of the parts' hashes seeded with 1; an empty request hashes to 1.
      int hash = 1;
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to InternalWriteTo through WriteRawMessage.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10 = (1 << 3) | 2: field 1, length-delimited, followed by the FrameId's length and
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        // Tag 18 = (2 << 3) | 2: field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      // Unknown fields are written last, so fields this class does not know survive decode and
      // re-encode.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // One byte for the tag plus the length-prefixed submessage; this has to agree with
        // InternalWriteTo byte for byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (nodeId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
      }
      // Without this, the size would undercount the unknown fields that InternalWriteTo also
      // writes.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetActionRequest other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        // An empty FrameId is created first so the source merges into it field by field instead of
        // replacing it.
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
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges parsed data into whatever this message already holds.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 means the input is exhausted.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is an end-group marker; parsing of this message stops there.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 merges into the FrameId already read, rather than replacing it.
            if (frameId_ == null) {
              FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
            }
            input.ReadMessage(FrameId);
            break;
          }
          case 18: {
            // Field 2 is handled the same way: it reuses an existing NodeId if there is one.
            if (nodeId_ == null) {
              NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
            }
            input.ReadMessage(NodeId);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
