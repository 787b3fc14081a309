/*
 * Encodes element descriptions in protocol buffers wire form: NodeInfo holds an id sub-message, a
 * NodeType enum, a tag name string and a script object id sub-message, and NodeInfoList carries
 * any number of them as a repeated field. Each class's Parser creates an empty instance and fills
 * it through InternalMergeFrom, and WriteTo goes through InternalWriteTo. CalculateSize must count
 * exactly the bytes InternalWriteTo emits, because enclosing messages use it for length prefixes.
 * A list writes each NodeInfo as a separate field-1 entry, so its encoding is NodeInfo's encoding
 * repeated, each copy preceded by a tag and a length. Unrecognized tags are kept in _unknownFields
 * in both classes and written back unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Dom.Internal.Rpc {
  /// <summary>
  /// Describes one element by id, kind, tag name and script object. Scalars at their defaults
  /// (Unspecified, empty string) are never written, so a receiver cannot tell them from unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class NodeInfo : pb::IMessage<NodeInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse starts from a new NodeInfo whose type is Unspecified, whose name is empty and
    /// whose sub-messages are null.
    /// </summary>
    private static readonly pb::MessageParser<NodeInfo> _parser = new pb::MessageParser<NodeInfo>(() => new NodeInfo());
    public static readonly NodeInfo DefaultInstance = new NodeInfo();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<NodeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks this message from the NodeInfoReflection descriptor's message list;
      // NodeInfoList below uses index 1, and both must match their order there.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;

    /// <summary>Field number for the "node_type" field.</summary>
    public const int NodeTypeFieldNumber = 2;
    private global::DotNetBrowser.Dom.Internal.Rpc.NodeType nodeType_;

    /// <summary>Field number for the "tag_name" field.</summary>
    public const int TagNameFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string so TagName is never null; the setter keeps that by rejecting
    /// null, and the Length checks below rely on it.
    /// </summary>
    private string tagName_ = "";

    /// <summary>Field number for the "js_object_id" field.</summary>
    public const int JsObjectIdFieldNumber = 4;
    private global::DotNetBrowser.Internal.Rpc.JsObjectId jsObjectId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NodeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NodeInfo(NodeInfo other) : this() {
      // Sub-messages are cloned, while nodeType_ and tagName_ are copied directly, since an enum
      // value and an immutable string cannot be changed through the source.
      NodeId = other.nodeId_ != null ? other.NodeId.Clone() : null;
      nodeType_ = other.nodeType_;
      tagName_ = other.tagName_;
      JsObjectId = other.jsObjectId_ != null ? other.JsObjectId.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NodeInfo Clone() {
      return new NodeInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.NodeId NodeId {
      get { return nodeId_; }
      set {
        nodeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Dom.Internal.Rpc.NodeType NodeType {
      get { return nodeType_; }
      set {
        nodeType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string TagName {
      get { return tagName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a name is cleared by setting the
        // empty string instead.
        tagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectId JsObjectId {
      get { return jsObjectId_; }
      set {
        jsObjectId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as NodeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(NodeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(NodeId, other.NodeId)) return false;
      // Scalars compare by value; string != compares contents ordinally in C#.
      if (NodeType != other.NodeType) return false;
      if (TagName != other.TagName) return false;
      if (!object.Equals(JsObjectId, other.JsObjectId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      // Skipping default scalars keeps agreement with Equals: equal messages have equal scalars,
      // so both include or both skip the same terms.
      if (NodeType != global::DotNetBrowser.Dom.Internal.Rpc.NodeType.Unspecified) hash ^= NodeType.GetHashCode();
      if (TagName.Length != 0) hash ^= TagName.GetHashCode();
      if (jsObjectId_ != null) hash ^= JsObjectId.GetHashCode();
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
      if (nodeId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(NodeId);
      }
      if (NodeType != global::DotNetBrowser.Dom.Internal.Rpc.NodeType.Unspecified) {
        // 2 << 3 | 0 = 16: field 2 with wire type 0 (varint); WriteEnum writes the enum's integer
        // value as a varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) NodeType);
      }
      if (TagName.Length != 0) {
        // 3 << 3 | 2 = 26, length-delimited; WriteString writes the UTF-8 byte length and then the
        // bytes, so "DIV" goes out as tag 26, length 3, then three bytes.
        output.WriteRawTag(26);
        output.WriteString(TagName);
      }
      if (jsObjectId_ != null) {
        // 4 << 3 | 2 = 34 for the script object id sub-message.
        output.WriteRawTag(34);
        output.WriteMessage(JsObjectId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (nodeId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
      }
      if (NodeType != global::DotNetBrowser.Dom.Internal.Rpc.NodeType.Unspecified) {
        // ComputeEnumSize is the varint size of the integer value; together with the one-byte tag,
        // an enum value of 1 costs 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NodeType);
      }
      if (TagName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "DIV" gives 1 + 3 = 4,
        // and the tag byte makes 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TagName);
      }
      if (jsObjectId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JsObjectId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(NodeInfo other) {
      // A null other leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.nodeId_ != null) {
        if (nodeId_ == null) {
          NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
        }
        // Merging into an existing NodeId keeps any of its subfields that other leaves unset.
        NodeId.MergeFrom(other.NodeId);
      }
      // Merging cannot reset a field to its default: an Unspecified type or an empty name in other
      // leaves this value as it is.
      if (other.NodeType != global::DotNetBrowser.Dom.Internal.Rpc.NodeType.Unspecified) {
        NodeType = other.NodeType;
      }
      if (other.TagName.Length != 0) {
        TagName = other.TagName;
      }
      if (other.jsObjectId_ != null) {
        if (jsObjectId_ == null) {
          JsObjectId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
        }
        JsObjectId.MergeFrom(other.JsObjectId);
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
          case 10: {
            if (nodeId_ == null) {
              NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
            }
            input.ReadMessage(NodeId);
            break;
          }
          case 16: {
            // The cast keeps whatever integer was read, so a value with no name in NodeType is
            // stored as it is and written back by InternalWriteTo.
            NodeType = (global::DotNetBrowser.Dom.Internal.Rpc.NodeType) input.ReadEnum();
            break;
          }
          case 26: {
            // A later tag 26 in the same input overwrites an earlier one; ReadString yields a
            // non-null string, so the setter's null check passes.
            TagName = input.ReadString();
            break;
          }
          case 34: {
            if (jsObjectId_ == null) {
              JsObjectId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
            }
            // A repeated tag 34 merges into the object id already read, as with tag 10 above.
            input.ReadMessage(JsObjectId);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Wraps a single repeated NodeInfo field; an empty list encodes to zero bytes apart from any
  /// unknown fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class NodeInfoList : pb::IMessage<NodeInfoList>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<NodeInfoList> _parser = new pb::MessageParser<NodeInfoList>(() => new NodeInfoList());
    /// <summary>
    /// Codec for field 1 with tag 1 &lt;&lt; 3 | 2 = 10: each element is parsed with
    /// NodeInfo.Parser and written as its own length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> _repeated_nodeInfo_codec
        = pb::FieldCodec.ForMessage(10, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo.Parser);
    public static readonly NodeInfoList DefaultInstance = new NodeInfoList();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<NodeInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Readonly and exposed without a setter, so callers fill the list in place through NodeInfo;
    /// only a constructor can replace it, as the copy constructor does.
    /// </summary>
    private readonly pbc::RepeatedField<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> nodeInfo_ = new pbc::RepeatedField<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo>();

    /// <summary>Field number for the "node_info" field.</summary>
    public const int NodeInfoFieldNumber = 1;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NodeInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NodeInfoList(NodeInfoList other) : this() {
      // RepeatedField.Clone also clones each NodeInfo element, so the copy shares no element with
      // other.
      nodeInfo_ = other.nodeInfo_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NodeInfoList Clone() {
      return new NodeInfoList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> NodeInfo {
      get { return nodeInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as NodeInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(NodeInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and pairwise-equal elements in the same order.
      if(!nodeInfo_.Equals(other.nodeInfo_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list is hashed even when empty; every empty list gives the same hash, so Equals and
      // GetHashCode still agree.
      hash ^= nodeInfo_.GetHashCode();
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
      // Writes one tag-10 entry per element in list order, and nothing for an empty list; two
      // elements give tag, length and body twice.
      nodeInfo_.WriteTo(ref output, _repeated_nodeInfo_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Counts each element's tag byte, length prefix and body, which comes to zero for an empty
      // list.
      size += nodeInfo_.CalculateSize(_repeated_nodeInfo_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(NodeInfoList other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after the existing ones rather than replacing the list, so
      // merging a list of 2 into a list of 3 leaves 5.
      nodeInfo_.Add(other.nodeInfo_);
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
          case 10: {
            // Each tag-10 occurrence reads one NodeInfo and appends it, so entries keep the order
            // they had in the input.
            nodeInfo_.AddEntriesFrom(ref input, _repeated_nodeInfo_codec);
            break;
          }
        }
      }
    }
  }

}
