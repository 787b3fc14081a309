/*
 * Three protobuf message types with the same shape, each carrying two optional embedded messages
 * (a FrameId as field 1 and a NodeId as field 2) plus any fields this code does not recognise.
 * Callers fill the properties, and serialization runs from WriteTo through the CodedOutputStream
 * into InternalWriteTo, which emits only the fields that are not null. Parsing runs the other way:
 * Parser builds an empty instance and the input stream drives InternalMergeFrom, which rebuilds
 * the known fields and keeps every unrecognised tag in the unknown-field set so it is written back
 * out unchanged. Each type's static Descriptor looks up its own entry, by position 1, 2 or 3, in
 * the shared FormElementReflection descriptor.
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
  /// Request message holding a frame reference and a node reference; both are optional and stay
  /// null until set or parsed, and a null field is left out of equality, hashing, size and output.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetControlsRequest : pb::IMessage<GetControlsRequest>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives the parser a fresh empty instance for every parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<GetControlsRequest> _parser = new pb::MessageParser<GetControlsRequest>(() => new GetControlsRequest());
    /// <summary>
    /// One shared empty instance, created once when the type is first used and handed to every
    /// caller who reads it.
    /// </summary>
    public static readonly GetControlsRequest DefaultInstance = new GetControlsRequest();
    /// <summary>
    /// Stays null until a tag outside fields 1 and 2 is parsed or merged in; its bytes are written
    /// after the known fields, so they survive a parse and re-serialize round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetControlsRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the reflection descriptor's message list; the three types here use positions
      // 1, 2 and 3, so reordering messages in the schema changes these indexes.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.FormElementReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetControlsRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetControlsRequest(GetControlsRequest other) : this() {
      // Deep copy: each embedded message is cloned rather than shared, so changing the copy's
      // FrameId or NodeId contents leaves the source unchanged.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetControlsRequest Clone() {
      return new GetControlsRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; nothing is written for it and it adds nothing to the size.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // No null check; assigning null clears the field and drops it from later output.
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as GetControlsRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetControlsRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise uses the embedded message's own
      // Equals, so this compares contents rather than references.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present part; a message with no fields set and no unknown
      // fields hashes to exactly 1, and equal messages always give equal hashes.
      int hash = 1;
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10 is field 1 shifted left three bits (8) ORed with wire type 2 for a
        // length-delimited value; WriteMessage then writes the length prefix and the FrameId
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        // Tag 18 is field 2 shifted left three bits (16) ORed with wire type 2, followed by the
        // NodeId's length and bytes.
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after fields 1 and 2, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // The tag takes one byte because 10 is below 128; ComputeMessageSize adds the length
        // prefix to the message size, so a FrameId of 5 bytes counts as 1 + (1 + 5) = 7 bytes.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetControlsRequest other) {
      // Merging null is a no-op, so callers may pass an optional message without checking it
      // first.
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        // An empty FrameId is created first so the incoming one is merged field by field into it;
        // fields set here and unset in other keep their current values instead of being replaced.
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
      // Unknown fields from both sides are combined rather than overwritten.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom below, adding to whatever this instance
      // already holds.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; this message has no groups, so returning here stops
      // at the boundary of an enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10 and 18, including a known field number with an unexpected wire
            // type, is kept as an unknown field instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, later occurrences merge into the same FrameId
            // instead of replacing it.
            if (frameId_ == null) {
              FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
            }
            input.ReadMessage(FrameId);
            break;
          }
          // Field 2 follows the same rule: a new NodeId is created only on first sight and
          // repeated occurrences merge into it.
          case 18: {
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

  /// <summary>
  /// Second request message with the same two optional fields and identical wire layout, so bytes
  /// written by one of these types parse into another; only the descriptor tells them apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetMethodRequest : pb::IMessage<GetMethodRequest>, pb::IBufferMessage {
    /// <summary>
    /// Each parse starts from a new instance built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<GetMethodRequest> _parser = new pb::MessageParser<GetMethodRequest>(() => new GetMethodRequest());
    /// <summary>
    /// A single empty instance shared by all readers of this field.
    /// </summary>
    public static readonly GetMethodRequest DefaultInstance = new GetMethodRequest();
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetMethodRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection position 2 in the shared descriptor's message list.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.FormElementReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetMethodRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetMethodRequest(GetMethodRequest other) : this() {
      // Copies by cloning each embedded message and the unknown-field set, so later edits on
      // either side stay separate.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetMethodRequest Clone() {
      return new GetMethodRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // Assigning null removes field 1 from equality, hashing and output.
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetMethodRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetMethodRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared by value through each embedded message's Equals; two null fields count as equal.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // XOR over the present parts, starting from 1; with nothing set the result is 1.
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the stream, which ends up in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10 encodes field 1 with the length-delimited wire type, matching case 10 in the
        // parser below.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        output.WriteRawTag(18);
        // Tag 18 encodes field 2, matching case 18 in the parser.
        output.WriteMessage(NodeId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the length prefix and body that ComputeMessageSize returns; this must
      // agree with what InternalWriteTo emits.
      if (frameId_ != null) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetMethodRequest other) {
      // Null input leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Merges into the existing FrameId, creating an empty one only if none is present, so
      // existing subfields survive where other has none.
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
      // Combines both unknown-field sets.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag reports the end of the input with 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept for re-serialization rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Lazily creates FrameId so a repeated field 1 merges into one instance.
            if (frameId_ == null) {
              FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
            }
            input.ReadMessage(FrameId);
            break;
          }
          case 18: {
            // Same lazy creation and merging for NodeId.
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

  /// <summary>
  /// Third request message with the same frame and node fields and the same serialization, hashing
  /// and merge rules as the two types above.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetNameRequest : pb::IMessage<GetNameRequest>, pb::IBufferMessage {
    /// <summary>
    /// Factory for the empty instance each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<GetNameRequest> _parser = new pb::MessageParser<GetNameRequest>(() => new GetNameRequest());
    /// <summary>
    /// Shared empty instance, created once for the type.
    /// </summary>
    public static readonly GetNameRequest DefaultInstance = new GetNameRequest();
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetNameRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection position 3 in the shared descriptor's message list.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.FormElementReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNameRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNameRequest(GetNameRequest other) : this() {
      // Clones both embedded messages and the unknown fields rather than sharing them.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNameRequest Clone() {
      return new GetNameRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // Null clears the field; no validation is done on assignment.
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetNameRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetNameRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages are equal only when both fields and the unknown fields match by value.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each present field contributes by XOR to a hash that starts at 1.
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the stream, which calls InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10: field number 1 times 8 plus wire type 2.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        output.WriteRawTag(18);
        // Tag 18: field number 2 times 8 plus wire type 2.
        output.WriteMessage(NodeId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // For example, a FrameId with a 3-byte body adds 1 tag byte + 1 length byte + 3 = 5 bytes.
      if (frameId_ != null) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetNameRequest other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Field-by-field merge into a FrameId that is created only when this message has none yet.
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
      // Unknown fields from other are added to this message's own.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing adds to the current contents instead of resetting them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Stops at an end-group tag, since wire type 4 ends a group this message does not own.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Keeps unrecognised fields so they are written back out after fields 1 and 2.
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
            // Repeated field 2 data merges into the one NodeId created on first sight.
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

  #endregion

}

#endregion Designer generated code
