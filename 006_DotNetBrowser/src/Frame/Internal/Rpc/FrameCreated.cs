/*
 * Holds one protocol buffer message with five fields (nested browser, frame, render process and
 * page context identifier messages plus a main-frame flag) and converts it to and from the binary
 * wire format. Parsing goes through Parser or MergeFrom(CodedInputStream), which reach
 * InternalMergeFrom and fill the fields tag by tag. Writing goes through WriteTo, which reaches
 * InternalWriteTo, while CalculateSize must report exactly the byte count that InternalWriteTo
 * produces. Fields left at their default (null message or false flag) are skipped by writing,
 * sizing, hashing and merging alike. Tags the reader does not recognize are kept in _unknownFields
 * so that a parse-then-write round trip preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Frame.Internal.Rpc {
#region Messages
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")] 
internal sealed class FrameCreated : pb::IMessage<FrameCreated>, pb::IBufferMessage {
  /// <summary>
  /// The parser's factory supplies an empty instance for each parse, into which the input bytes are
  /// then merged.
  /// </summary>
  private static readonly pb::MessageParser<FrameCreated> _parser = new pb::MessageParser<FrameCreated>(() => new FrameCreated());
  /// <summary>
  /// A shared instance with every field unset, equal by value to any freshly constructed
  /// FrameCreated.
  /// </summary>
  public static readonly FrameCreated DefaultInstance = new FrameCreated();
  /// <summary>
  /// Stays null until InternalMergeFrom meets an unrecognized tag or a merge brings in unknown
  /// fields from another message.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<FrameCreated> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 selects the second message type declared in the FramesReflection file descriptor, so
    // reordering messages there changes which descriptor this returns.
    get { return global::DotNetBrowser.Frame.Internal.Rpc.FramesReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public FrameCreated() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public FrameCreated(FrameCreated other) : this() {
    // Nested messages are cloned rather than shared, so changing the copy's identifiers never
    // alters the source; null stays null.
    browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
    frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
    renderProcessId_ = other.renderProcessId_ != null ? other.renderProcessId_.Clone() : null;
    isMainFrame_ = other.isMainFrame_;
    pageContextId_ = other.pageContextId_ != null ? other.pageContextId_.Clone() : null;
    // Unknown fields are cloned too, so the copy writes the same bytes as the original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public FrameCreated Clone() {
    return new FrameCreated(this);
  }

  /// <summary>Field number for the "browser_id" field.</summary>
  public const int BrowserIdFieldNumber = 1;
  private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
    get { return browserId_; }
    set {
      browserId_ = value;
    }
  }

  /// <summary>Field number for the "frame_id" field.</summary>
  public const int FrameIdFieldNumber = 2;
  private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
    get { return frameId_; }
    set {
      frameId_ = value;
    }
  }

  /// <summary>Field number for the "render_process_id" field.</summary>
  public const int RenderProcessIdFieldNumber = 3;
  private global::DotNetBrowser.Internal.Rpc.RenderProcessId renderProcessId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::DotNetBrowser.Internal.Rpc.RenderProcessId RenderProcessId {
    get { return renderProcessId_; }
    set {
      renderProcessId_ = value;
    }
  }

  /// <summary>Field number for the "is_main_frame" field.</summary>
  public const int IsMainFrameFieldNumber = 4;
  private bool isMainFrame_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsMainFrame {
    get { return isMainFrame_; }
    set {
      isMainFrame_ = value;
    }
  }

  /// <summary>Field number for the "page_context_id" field.</summary>
  public const int PageContextIdFieldNumber = 5;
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
    return Equals(other as FrameCreated);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(FrameCreated other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal, so an unset field only
    // matches another unset field.
    if (!object.Equals(BrowserId, other.BrowserId)) return false;
    if (!object.Equals(FrameId, other.FrameId)) return false;
    if (!object.Equals(RenderProcessId, other.RenderProcessId)) return false;
    if (IsMainFrame != other.IsMainFrame) return false;
    if (!object.Equals(PageContextId, other.PageContextId)) return false;
    // Unknown fields take part in equality, so two messages with the same known fields but
    // different unrecognized data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Each set field XORs its hash into a seed of 1; unset fields contribute nothing, which keeps
    // equal messages hashing equally.
    int hash = 1;
    if (browserId_ != null) hash ^= BrowserId.GetHashCode();
    if (frameId_ != null) hash ^= FrameId.GetHashCode();
    if (renderProcessId_ != null) hash ^= RenderProcessId.GetHashCode();
    if (IsMainFrame != false) hash ^= IsMainFrame.GetHashCode();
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
    // The stream calls back into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (browserId_ != null) {
      // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type used for nested
      // messages; tags 18, 26 and 42 follow the same rule for fields 2, 3 and 5.
      output.WriteRawTag(10);
      output.WriteMessage(BrowserId);
    }
    if (frameId_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(FrameId);
    }
    if (renderProcessId_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(RenderProcessId);
    }
    // A false flag is the default and is omitted, so a message with every field unset writes no
    // bytes apart from any unknown fields.
    if (IsMainFrame != false) {
      // Tag 32 is (field 4 << 3) | wire type 0, the varint type used for bools.
      output.WriteRawTag(32);
      output.WriteBool(IsMainFrame);
    }
    if (pageContextId_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(PageContextId);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after all known fields in field-number order.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (browserId_ != null) {
      // The 1 counts the single-byte tag; ComputeMessageSize adds the length prefix and the nested
      // message's own size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
    }
    if (frameId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
    }
    if (renderProcessId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RenderProcessId);
    }
    if (IsMainFrame != false) {
      // One byte for tag 32 and one for the bool value, since true or false each encode as a
      // single varint byte.
      size += 1 + 1;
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
  public void MergeFrom(FrameCreated other) {
    // A null source is ignored rather than raising an error.
    if (other == null) {
      return;
    }
    if (other.browserId_ != null) {
      // An existing nested message is merged into field by field instead of being replaced, so its
      // set fields survive unless the source overrides them.
      if (browserId_ == null) {
        BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
      }
      BrowserId.MergeFrom(other.BrowserId);
    }
    if (other.frameId_ != null) {
      if (frameId_ == null) {
        FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
      }
      FrameId.MergeFrom(other.FrameId);
    }
    if (other.renderProcessId_ != null) {
      if (renderProcessId_ == null) {
        RenderProcessId = new global::DotNetBrowser.Internal.Rpc.RenderProcessId();
      }
      RenderProcessId.MergeFrom(other.RenderProcessId);
    }
    // Only a true flag is copied, so merging can set IsMainFrame but can never reset it from true
    // to false.
    if (other.IsMainFrame != false) {
      IsMainFrame = other.IsMainFrame;
    }
    if (other.pageContextId_ != null) {
      if (pageContextId_ == null) {
        PageContextId = new global::DotNetBrowser.Internal.Rpc.PageContextId();
      }
      PageContextId.MergeFrom(other.PageContextId);
    }
    // Unknown fields from both messages are combined, and the result stays null if both were null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop normally.
    while ((tag = input.ReadTag()) != 0)
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    } else {
    switch(tag) {
        default:
          // An unrecognized tag has its value read and stored rather than dropped, so it is
          // written back out by InternalWriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (browserId_ == null) {
            BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
          }
          // If the same field appears more than once in the input, each occurrence merges into the
          // instance already present instead of replacing it.
          input.ReadMessage(BrowserId);
          break;
        }
        case 18: {
          if (frameId_ == null) {
            FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
          }
          input.ReadMessage(FrameId);
          break;
        }
        case 26: {
          if (renderProcessId_ == null) {
            RenderProcessId = new global::DotNetBrowser.Internal.Rpc.RenderProcessId();
          }
          input.ReadMessage(RenderProcessId);
          break;
        }
        case 32: {
          // A repeated occurrence of field 4 simply overwrites the flag, so the last value read
          // wins.
          IsMainFrame = input.ReadBool();
          break;
        }
        case 42: {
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

#endregion

}

#endregion Designer generated code
