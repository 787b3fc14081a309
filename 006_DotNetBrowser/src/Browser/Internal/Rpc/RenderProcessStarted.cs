/*
 * Holds four optional nested identifier messages (a browser id, a connection id, a render process
 * id and a process id) and converts them to and from the protobuf binary format. Writing goes from
 * WriteTo through the output stream into InternalWriteTo, and reading goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Both paths share the four backing fields and
 * the unknown-field set. CalculateSize must count exactly the bytes that InternalWriteTo emits, so
 * any change to one must be made to the other. Clone, MergeFrom(RenderProcessStarted), Equals and
 * GetHashCode all work from the same fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class RenderProcessStarted : pb::IMessage<RenderProcessStarted>, pb::IBufferMessage {
    /// <summary>
    /// Each parse through this parser starts from a new empty instance made by the factory lambda,
    /// then fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<RenderProcessStarted> _parser = new pb::MessageParser<RenderProcessStarted>(() => new RenderProcessStarted());
    /// <summary>
    /// Shared empty instance with all four fields null, so it serializes to zero bytes.
    /// </summary>
    public static readonly RenderProcessStarted DefaultInstance = new RenderProcessStarted();
    /// <summary>
    /// Keeps fields whose tags this class does not recognize, so they are written back out instead
    /// of being lost on a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RenderProcessStarted> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the containing file's message list, so index 1 must
      // match where this message sits in that list.
      get { return global::DotNetBrowser.Browser.Internal.Rpc.RenderProcessesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RenderProcessStarted() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RenderProcessStarted(RenderProcessStarted other) : this() {
      // Clones each nested message rather than sharing the reference, so changing the copy's
      // BrowserId leaves the source untouched; a null stays null.
      BrowserId = other.browserId_ != null ? other.BrowserId.Clone() : null;
      ConnectionId = other.connectionId_ != null ? other.ConnectionId.Clone() : null;
      RenderProcessId = other.renderProcessId_ != null ? other.RenderProcessId.Clone() : null;
      RenderProcessPid = other.renderProcessPid_ != null ? other.RenderProcessPid.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RenderProcessStarted Clone() {
      return new RenderProcessStarted(this);
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: it is then skipped when writing, sizing, hashing and
    /// merging.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    /// <summary>Field number for the "connection_id" field.</summary>
    public const int ConnectionIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.ConnectionId connectionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.ConnectionId ConnectionId {
      get { return connectionId_; }
      set {
        connectionId_ = value;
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

    /// <summary>Field number for the "render_process_pid" field.</summary>
    public const int RenderProcessPidFieldNumber = 4;
    private global::DotNetBrowser.Internal.Rpc.ProcessId renderProcessPid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.ProcessId RenderProcessPid {
      get { return renderProcessPid_; }
      set {
        renderProcessPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed overload returns false for
      // null.
      return Equals(other as RenderProcessStarted);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RenderProcessStarted other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value through each nested message's own Equals; two nulls count as equal,
      // while null against an empty message does not.
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (!object.Equals(ConnectionId, other.ConnectionId)) return false;
      if (!object.Equals(RenderProcessId, other.RenderProcessId)) return false;
      if (!object.Equals(RenderProcessPid, other.RenderProcessPid)) return false;
      // Unknown fields take part in equality, so two messages with the same four fields but
      // different unread extra data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR starts from 1 and mixes in only the present fields, which keeps equal messages at
      // equal hashes since absent fields add nothing on either side.
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (connectionId_ != null) hash ^= ConnectionId.GetHashCode();
      if (renderProcessId_ != null) hash ^= RenderProcessId.GetHashCode();
      if (renderProcessPid_ != null) hash ^= RenderProcessPid.GetHashCode();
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
      // The stream calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (browserId_ != null) {
        // Tag 10 is field number 1 shifted left by three with wire type 2 (length-delimited) in
        // the low bits; 18, 26 and 34 follow the same rule for fields 2, 3 and 4.
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (connectionId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ConnectionId);
      }
      if (renderProcessId_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RenderProcessId);
      }
      if (renderProcessPid_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RenderProcessPid);
      }
      // Unknown fields are appended after all known fields, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        // Each tag fits in one byte because it is under 128, and ComputeMessageSize adds the
        // length prefix to the nested body. For example, a 3-byte BrowserId body costs 1 + 1 + 3 =
        // 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (connectionId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionId);
      }
      if (renderProcessId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RenderProcessId);
      }
      if (renderProcessPid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RenderProcessPid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RenderProcessStarted other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.browserId_ != null) {
        // A present nested field is merged into the existing one instead of replacing it, so
        // sub-fields that the other message leaves unset keep their current values.
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      if (other.connectionId_ != null) {
        if (connectionId_ == null) {
          ConnectionId = new global::DotNetBrowser.Internal.Rpc.ConnectionId();
        }
        ConnectionId.MergeFrom(other.ConnectionId);
      }
      if (other.renderProcessId_ != null) {
        if (renderProcessId_ == null) {
          RenderProcessId = new global::DotNetBrowser.Internal.Rpc.RenderProcessId();
        }
        RenderProcessId.MergeFrom(other.RenderProcessId);
      }
      if (other.renderProcessPid_ != null) {
        if (renderProcessPid_ == null) {
          RenderProcessPid = new global::DotNetBrowser.Internal.Rpc.ProcessId();
        }
        RenderProcessPid.MergeFrom(other.RenderProcessPid);
      }
      // Unknown fields from both messages are combined rather than overwritten.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream calls back into InternalMergeFrom, which adds to any values already set instead
      // of clearing them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 in the low three bits marks the end of a group; reading stops there and leaves
      // the rest for the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag that is not one of the four below, including a known field number with an
            // unexpected wire type, is kept in the unknown-field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // These case labels must match the tags that InternalWriteTo writes, or written fields
          // would be read back as unknown.
          case 10: {
            // When the same field appears more than once in the input, each later occurrence is
            // merged into the message already built, not swapped in for it.
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          case 18: {
            if (connectionId_ == null) {
              ConnectionId = new global::DotNetBrowser.Internal.Rpc.ConnectionId();
            }
            input.ReadMessage(ConnectionId);
            break;
          }
          case 26: {
            if (renderProcessId_ == null) {
              RenderProcessId = new global::DotNetBrowser.Internal.Rpc.RenderProcessId();
            }
            input.ReadMessage(RenderProcessId);
            break;
          }
          case 34: {
            if (renderProcessPid_ == null) {
              RenderProcessPid = new global::DotNetBrowser.Internal.Rpc.ProcessId();
            }
            input.ReadMessage(RenderProcessPid);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
