/*
 * Defines three protocol buffer message types that carry requests about a DOM input element.
 * IsCheckedRequest and IsTextRequest each name one node by a FrameId and a NodeId, while
 * SetCheckedRequest adds a checked flag and a send-events flag. Each class pairs a static parser
 * and a descriptor lookup with instance members for copying, comparing, sizing, writing and
 * reading, all carried out through the Google.Protobuf runtime. Writing goes from WriteTo into
 * InternalWriteTo, reading goes from MergeFrom(CodedInputStream) into InternalMergeFrom, and
 * CalculateSize must agree byte for byte with what InternalWriteTo emits. Fields the reader does
 * not recognize are kept in an UnknownFieldSet and written back out, so a message survives a
 * read-write round trip unchanged.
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
  /// Request message that names one node by a frame id and a node id. The debugger shows it through
  /// ToString, which renders it as JSON.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class IsCheckedRequest : pb::IMessage<IsCheckedRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser. Its factory lambda gives each parse a fresh empty instance, so parsed
    /// messages never share state with DefaultInstance.
    /// </summary>
    private static readonly pb::MessageParser<IsCheckedRequest> _parser = new pb::MessageParser<IsCheckedRequest>(() => new IsCheckedRequest());
    /// <summary>
    /// One shared empty message. The reference cannot change, but its properties have public
    /// setters, so a write to it would be seen by every holder of DefaultInstance.
    /// </summary>
    public static readonly IsCheckedRequest DefaultInstance = new IsCheckedRequest();
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not handle. It stays null until the first
    /// unknown field is read or merged in, and every member that uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<IsCheckedRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 ties this class to the eighth message type in the file descriptor. The index must
      // match the message's position there, or reflection and JSON formatting would describe the
      // wrong type.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.InputElementReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves both ids null, which every member below treats as the field being absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsCheckedRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsCheckedRequest(IsCheckedRequest other) : this() {
      // Deep-copies each id through Clone, so later changes to the copy's ids do not reach the
      // original; a null id stays null.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsCheckedRequest Clone() {
      return new IsCheckedRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent and is not written. The setter stores the given reference as
    /// is, so a caller who later changes that object changes this message too.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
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
      // The as cast turns an object of any other type into null, which the typed overload reports
      // as not equal.
      return Equals(other as IsCheckedRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IsCheckedRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals compares the ids by value and treats two nulls as equal. Unknown fields are
      // compared last, so two messages that differ only in unrecognised data are unequal.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each present part. An absent id adds nothing,
      // which keeps it consistent with Equals treating two nulls as equal.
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
      // WriteRawMessage routes into InternalWriteTo below; the stream stays owned by the caller.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10. WriteMessage
        // then writes the sub-message's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        // Tag 18 is (2 << 3) | 2 for field 2, again length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      // Unknown fields are written after the known ones, so their bytes come back out as they were
      // read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo. Each present id costs one tag byte plus ComputeMessageSize,
      // which counts both the length prefix and the body; for example, a NodeId whose body is 3
      // bytes adds 1 + 1 + 3 = 5.
      int size = 0;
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
    public void MergeFrom(IsCheckedRequest other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        // An absent id is first created empty so that MergeFrom can fold the other message's
        // fields into it. An id that already exists is merged into, not replaced.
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
      // Unknown fields from both messages are combined rather than the other's set replacing this
      // one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom. Reading into a message that already holds values
      // merges into them instead of clearing them first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and 4 marks the end of a group, so reading
      // stops there and leaves the rest to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed is kept as an unknown field instead of failing. This includes a
            // known field number that arrives with an unexpected wire type, since the whole tag
            // must match a case.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the field occurs more than once, each later occurrence merges into the existing
            // id rather than replacing it.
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
            input.ReadMessage(NodeId);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries the same two ids as IsCheckedRequest plus two bools. A false bool is the default and
  /// is neither written nor counted in the size.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class SetCheckedRequest : pb::IMessage<SetCheckedRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<SetCheckedRequest> _parser = new pb::MessageParser<SetCheckedRequest>(() => new SetCheckedRequest());
    public static readonly SetCheckedRequest DefaultInstance = new SetCheckedRequest();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetCheckedRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 selects the ninth message type in the same file descriptor; like the index above,
      // it must match the message's position there.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.InputElementReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCheckedRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCheckedRequest(SetCheckedRequest other) : this() {
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      // The bools are value types, so plain assignment copies them.
      checked_ = other.checked_;
      sendEvents_ = other.sendEvents_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCheckedRequest Clone() {
      return new SetCheckedRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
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

    /// <summary>Field number for the "checked" field.</summary>
    public const int CheckedFieldNumber = 3;
    /// <summary>
    /// False is both the default and the absent state, so an explicit false cannot be told apart
    /// from an unset field once the message is written.
    /// </summary>
    private bool checked_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Checked {
      get { return checked_; }
      set {
        checked_ = value;
      }
    }

    /// <summary>Field number for the "send_events" field.</summary>
    public const int SendEventsFieldNumber = 4;
    /// <summary>
    /// Stored and serialized here like Checked; its effect lies in whatever code reads the request.
    /// </summary>
    private bool sendEvents_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool SendEvents {
      get { return sendEvents_; }
      set {
        sendEvents_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetCheckedRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetCheckedRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      // The bools are compared directly, after the ids and before the unknown fields.
      if (Checked != other.Checked) return false;
      if (SendEvents != other.SendEvents) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      // Only true values feed the hash, matching the fact that only true values are written.
      if (Checked != false) hash ^= Checked.GetHashCode();
      if (SendEvents != false) hash ^= SendEvents.GetHashCode();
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
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      if (Checked != false) {
        // Tag 24 is (3 << 3) | 0, a varint. WriteBool then emits a single byte, 1 for true.
        output.WriteRawTag(24);
        output.WriteBool(Checked);
      }
      if (SendEvents != false) {
        // Tag 32 is (4 << 3) | 0 for field 4, also a varint.
        output.WriteRawTag(32);
        output.WriteBool(SendEvents);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (nodeId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
      }
      if (Checked != false) {
        // One tag byte plus one value byte. For example, with no ids and both flags true the size
        // is 4, and the bytes are 24, 1, 32, 1.
        size += 1 + 1;
      }
      if (SendEvents != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetCheckedRequest other) {
      if (other == null) {
        return;
      }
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
      // Because a false source value is skipped, merging can turn a flag on but never off. A
      // source with Checked false leaves a target's true in place.
      if (other.Checked != false) {
        Checked = other.Checked;
      }
      if (other.SendEvents != false) {
        SendEvents = other.SendEvents;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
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
            input.ReadMessage(NodeId);
            break;
          }
          case 24: {
            // If the field appears more than once, each read overwrites the last, so the final
            // value in the input wins.
            Checked = input.ReadBool();
            break;
          }
          case 32: {
            SendEvents = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same layout and behaviour as IsCheckedRequest, with the same two ids under the same field
  /// numbers and tags. It is a separate type, so one cannot be passed where the other is expected.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class IsTextRequest : pb::IMessage<IsTextRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<IsTextRequest> _parser = new pb::MessageParser<IsTextRequest>(() => new IsTextRequest());
    public static readonly IsTextRequest DefaultInstance = new IsTextRequest();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<IsTextRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 selects the tenth message type in the file descriptor and must match that
      // position.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.InputElementReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsTextRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsTextRequest(IsTextRequest other) : this() {
      // Deep-copies the ids as in the other two classes; unknown fields are cloned too, so the
      // copy writes the same bytes.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IsTextRequest Clone() {
      return new IsTextRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    /// <summary>
    /// Null means absent, as in IsCheckedRequest. The setter keeps the caller's reference rather
    /// than a copy.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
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
      return Equals(other as IsTextRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IsTextRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares ids by value, with two nulls counting as equal, and then the unknown fields.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of the present parts' hashes, seeded with 1; an empty message hashes to 1.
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
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10 for field 1, length-delimited, followed by the FrameId's length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        // Tag 18 for field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each present id costs a tag byte plus its length-prefixed size, and unknown fields add
      // their own size. An empty message has size 0 and writes no bytes.
      int size = 0;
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
    public void MergeFrom(IsTextRequest other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        // Creates the id empty only when it is missing, then merges the other message's id into it
        // field by field.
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
      // Keeps unknown fields from both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group, so reading stops here.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unlisted tags are preserved as unknown fields and written back out by
            // InternalWriteTo.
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
            // Repeated occurrences of node_id merge into the existing NodeId instead of replacing
            // it.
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
