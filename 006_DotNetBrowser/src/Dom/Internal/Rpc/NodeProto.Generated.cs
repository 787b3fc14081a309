/*
 * Defines three request messages in the protobuf wire format, each holding nested frame and node
 * identifier messages; the first also holds a selector string and the second a page context
 * identifier. Each message is written by InternalWriteTo, which emits set fields in field-number
 * order and then any retained unknown fields. CalculateSize must count exactly those same bytes.
 * Reading goes through the static Parser or MergeFrom(CodedInputStream), which switch on the tag
 * in InternalMergeFrom, create nested identifiers lazily and merge into them. Tags that are not
 * recognised are kept in _unknownFields, which then also take part in equality, hashing, size and
 * output.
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
  /// Message with two nested identifier fields (numbers 1 and 2) and a string field (3). A null
  /// nested field means unset, while the string uses the empty string as unset, so an empty
  /// selector is never written.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetElementsByCssSelectorRequest : pb::IMessage<GetElementsByCssSelectorRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory lambda gives every parse a fresh instance, so parsed messages
    /// never share state with each other or with DefaultInstance.
    /// </summary>
    private static readonly pb::MessageParser<GetElementsByCssSelectorRequest> _parser = new pb::MessageParser<GetElementsByCssSelectorRequest>(() => new GetElementsByCssSelectorRequest());
    /// <summary>
    /// Fields read with tags this class does not recognise, kept so they are written back out
    /// unchanged and counted in Equals and GetHashCode. It stays null until such a field is seen,
    /// so every method checks it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetElementsByCssSelectorRequest> Parser { get { return _parser; } }
    /// <summary>
    /// A single instance built by the parameterless constructor, with all three fields unset.
    /// </summary>
    public static readonly GetElementsByCssSelectorRequest DefaultInstance = new GetElementsByCssSelectorRequest();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 selects this message's entry from the descriptor list held by NodeReflection, so
      // it must match the message's position there; the two sibling classes use 21 and 22.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.NodeReflection.Descriptor.MessageTypes[20]; }
    }

    /// <summary>
    /// Explicit interface member, so code that holds only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetElementsByCssSelectorRequest() {
    }

    /// <summary>
    /// Deep copy: the nested ids are cloned, so editing the copy's ids never changes the source.
    /// The string can be shared because .NET strings are immutable, and the unknown fields are
    /// cloned as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetElementsByCssSelectorRequest(GetElementsByCssSelectorRequest other) : this() {
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      cssSelector_ = other.cssSelector_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetElementsByCssSelectorRequest Clone() {
      return new GetElementsByCssSelectorRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent, and WriteTo, CalculateSize, GetHashCode and MergeFrom all skip
    /// it then.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      // There is no null check, so assigning null clears the field rather than throwing.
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

    /// <summary>Field number for the "css_selector" field.</summary>
    public const int CssSelectorFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string and is never null because the setter rejects null. A length of 0
    /// is treated as not set throughout.
    /// </summary>
    private string cssSelector_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CssSelector {
      get { return cssSelector_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the Length checks in the
        // methods below from ever meeting a null.
        cssSelector_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, and the typed overload turns null into
      // false.
      return Equals(other as GetElementsByCssSelectorRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetElementsByCssSelectorRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is true when both values are null and otherwise calls the nested message's
      // Equals, so an unset id equals only another unset id.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      // C# string == compares by ordinal value, not by reference.
      if (CssSelector != other.CssSelector) return false;
      // Unknown fields count too, so two messages with the same known fields but different
      // retained extra data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field, so with nothing set the result is 1.
      // Skipping an empty selector agrees with Equals, because all empty strings compare equal.
      int hash = 1;
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (CssSelector.Length != 0) hash ^= CssSelector.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON text, which the class's
      // DebuggerDisplay attribute shows in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage comes back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // A tag is the field number shifted left three bits, combined with wire type 2
        // (length-delimited): 1*8+2=10, 2*8+2=18 and 3*8+2=26.
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's byte length as a prefix and then its body, so a
        // reader knows where the nested message ends.
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      // The empty string is the unset value and is not written, so a reader sees no field 3 and
      // keeps its own empty default.
      if (CssSelector.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CssSelector);
      }
      // Unknown fields go last, so a message that is read and written again keeps the data it
      // could not interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo writes. Each set field costs 1 tag byte,
      // since 10, 18 and 26 are below 128 and fit in one varint byte, plus the length prefix and
      // payload. For example, a 5-character ASCII selector adds 1 + 1 + 5 = 7 bytes.
      int size = 0;
      if (frameId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (nodeId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
      }
      if (CssSelector.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CssSelector);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetElementsByCssSelectorRequest other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A set nested id is merged into the existing one rather than replacing it, and an empty one
      // is created first when this side is unset. The result therefore follows the nested type's
      // own MergeFrom rules.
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
      // Only a non-empty selector overwrites, so an empty selector in other can never clear this
      // message's selector.
      if (other.CssSelector.Length != 0) {
        CssSelector = other.CssSelector;
      }
      // Combines other's unknown fields with this message's own.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom below. Reading merges into the current values
      // rather than resetting them, so parse into a fresh instance, for example through Parser, to
      // get a clean result.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and wire type 4 closes a group.
      if((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below is kept as an unknown field instead of failing the parse.
            // This includes a known field number sent with an unexpected wire type, such as tag 8
            // for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 occurs more than once, the later occurrences merge into the same FrameId
            // instance rather than replacing it.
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
          case 26: {
            // For the string field the last occurrence wins, and ReadString decodes UTF-8 bytes.
            CssSelector = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with three nested identifier fields, numbers 1 to 3, all length-delimited. Having no
  /// scalar field, it marks every field as unset by null alone.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetDocumentRequest : pb::IMessage<GetDocumentRequest>, pb::IBufferMessage {
    /// <summary>
    /// The factory creates a fresh instance for each parse, as in the selector request.
    /// </summary>
    private static readonly pb::MessageParser<GetDocumentRequest> _parser = new pb::MessageParser<GetDocumentRequest>(() => new GetDocumentRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetDocumentRequest> Parser { get { return _parser; } }
    public static readonly GetDocumentRequest DefaultInstance = new GetDocumentRequest();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in NodeReflection's message list, which must stay aligned with that list.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.NodeReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDocumentRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDocumentRequest(GetDocumentRequest other) : this() {
      // All three ids and the unknown fields are cloned, so changing the copy leaves the source
      // untouched.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      pageContextId_ = other.pageContextId_ != null ? other.pageContextId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDocumentRequest Clone() {
      return new GetDocumentRequest(this);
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

    /// <summary>Field number for the "page_context_id" field.</summary>
    public const int PageContextIdFieldNumber = 3;
    /// <summary>
    /// Field 3 here is a nested message, not a string. Tag 26 therefore carries a different payload
    /// in this class than in the selector request, even though the tag value is the same.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.PageContextId pageContextId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.PageContextId PageContextId {
      get { return pageContextId_; }
      set {
        pageContextId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetDocumentRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetDocumentRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three ids are compared null-aware, so an unset id equals only another unset id.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      if (!object.Equals(PageContextId, other.PageContextId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // With nothing set the hash is 1, the same as for the empty sibling messages; Equals still
      // tells them apart by type.
      int hash = 1;
      if (frameId_ != null) hash ^= FrameId.GetHashCode();
      if (nodeId_ != null) hash ^= NodeId.GetHashCode();
      if (pageContextId_ != null) hash ^= PageContextId.GetHashCode();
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
      // 26 = 3*8+2, meaning field 3 with the length-delimited wire type.
      if (pageContextId_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(PageContextId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo: for each set id it counts 1 tag byte plus the nested message's
      // length prefix and body.
      int size = 0;
      if (frameId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (nodeId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
      }
      if (pageContextId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PageContextId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetDocumentRequest other) {
      if (other == null) {
        return;
      }
      // Each id present in other is merged into this message's id, which is first created empty if
      // it is missing.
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
      // The page context id follows the same create-then-merge rule as the other two ids.
      if (other.pageContextId_ != null) {
        if (pageContextId_ == null) {
          PageContextId = new global::DotNetBrowser.Internal.Rpc.PageContextId();
        }
        PageContextId.MergeFrom(other.PageContextId);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Same loop as in the selector request; it stops at the end of input or at an end-group tag.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept so they are written back out unchanged.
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
          case 26: {
            // As with fields 1 and 2, a repeated field 3 merges into a single PageContextId
            // instance.
            if (pageContextId_ == null) {
              PageContextId = new global::DotNetBrowser.Internal.Rpc.PageContextId();
            }
            input.ReadMessage(PageContextId);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message carrying only the frame and node identifiers as fields 1 and 2. Bytes from either
  /// sibling class parse into it, with their field 3 kept as an unknown field.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetXPathRequest : pb::IMessage<GetXPathRequest>, pb::IBufferMessage {
    /// <summary>
    /// Each parse gets a fresh instance from this factory.
    /// </summary>
    private static readonly pb::MessageParser<GetXPathRequest> _parser = new pb::MessageParser<GetXPathRequest>(() => new GetXPathRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetXPathRequest> Parser { get { return _parser; } }
    public static readonly GetXPathRequest DefaultInstance = new GetXPathRequest();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in NodeReflection's message list.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.NodeReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetXPathRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetXPathRequest(GetXPathRequest other) : this() {
      // Both ids and the unknown fields are cloned, so the copy shares no mutable nested message
      // with the source.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetXPathRequest Clone() {
      return new GetXPathRequest(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetXPathRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetXPathRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The ids are compared null-aware, then the unknown fields are compared.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash is 1 when both ids are unset and there are no unknown fields.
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
      // Writes field 1 with tag 10 and field 2 with tag 18, in that order, each followed by a
      // length-prefixed body.
      if (frameId_ != null) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // With both ids unset and no unknown fields this returns 0, and the message is written as
      // zero bytes.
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
    public void MergeFrom(GetXPathRequest other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A set id in other is merged into this message's id, which is created first if it is
      // missing.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until the input is exhausted, returning early on an end-group tag.
      while ((tag = input.ReadTag()) != 0) {
      if((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // For example, tag 26 from a GetDocumentRequest or a selector request ends up here and
            // is kept.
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
            // A repeated field 2 merges into the same NodeId instance.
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
