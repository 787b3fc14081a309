using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Dom.Event.Internal.Rpc {

  #region Messages
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Style", "IDE0029:Use coalesce expression", Justification = "Generated code style")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Style", "RCS1084:Use coalesce expression instead of conditional expression", Justification = "Generated code style")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code style")]
  [DebuggerDisplay("{ToString(),nq}")]
  internal sealed class PreventDefaultRequest : pb::IMessage<PreventDefaultRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<PreventDefaultRequest> _parser = new pb::MessageParser<PreventDefaultRequest>(() => new PreventDefaultRequest());
    public static readonly PreventDefaultRequest DefaultInstance = new PreventDefaultRequest();
    private pb::UnknownFieldSet _unknownFields;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::MessageParser<PreventDefaultRequest> Parser { get { return _parser; } }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Dom.Event.Internal.Rpc.EventReflection.Descriptor.MessageTypes[0]; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PreventDefaultRequest() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PreventDefaultRequest(PreventDefaultRequest other) : this() {
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      eventId_ = other.eventId_ != null ? other.eventId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PreventDefaultRequest Clone() {
      return new PreventDefaultRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "event_id" field.</summary>
    public const int EventIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.EventId eventId_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.EventId EventId {
      get { return eventId_; }
      set {
        eventId_ = value;
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PreventDefaultRequest);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(PreventDefaultRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(EventId, other.EventId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (frameId_ != null) {
        hash ^= FrameId.GetHashCode();
      }
      if (eventId_ != null) {
        hash ^= EventId.GetHashCode();
      }
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (eventId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EventId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (eventId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EventId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(PreventDefaultRequest other) {
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        if (frameId_ == null) {
          FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
        }
        FrameId.MergeFrom(other.FrameId);
      }
      if (other.eventId_ != null) {
        if (eventId_ == null) {
          EventId = new global::DotNetBrowser.Internal.Rpc.EventId();
        }
        EventId.MergeFrom(other.EventId);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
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
            if (eventId_ == null) {
              EventId = new global::DotNetBrowser.Internal.Rpc.EventId();
            }
            input.ReadMessage(EventId);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Style", "IDE0029:Use coalesce expression", Justification = "Generated code style")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Style", "RCS1084:Use coalesce expression instead of conditional expression", Justification = "Generated code style")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code style")]
  [DebuggerDisplay("{ToString(),nq}")]
  internal sealed class StopPropagationRequest : pb::IMessage<StopPropagationRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<StopPropagationRequest> _parser = new pb::MessageParser<StopPropagationRequest>(() => new StopPropagationRequest());
    public static readonly StopPropagationRequest DefaultInstance = new StopPropagationRequest();
    private pb::UnknownFieldSet _unknownFields;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::MessageParser<StopPropagationRequest> Parser { get { return _parser; } }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Dom.Event.Internal.Rpc.EventReflection.Descriptor.MessageTypes[1]; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public StopPropagationRequest() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public StopPropagationRequest(StopPropagationRequest other) : this() {
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      eventId_ = other.eventId_ != null ? other.eventId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public StopPropagationRequest Clone() {
      return new StopPropagationRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "event_id" field.</summary>
    public const int EventIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.EventId eventId_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.EventId EventId {
      get { return eventId_; }
      set {
        eventId_ = value;
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as StopPropagationRequest);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(StopPropagationRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(EventId, other.EventId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (frameId_ != null) {
        hash ^= FrameId.GetHashCode();
      }
      if (eventId_ != null) {
        hash ^= EventId.GetHashCode();
      }
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (eventId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EventId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
      }
      if (eventId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EventId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(StopPropagationRequest other) {
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        if (frameId_ == null) {
          FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
        }
        FrameId.MergeFrom(other.FrameId);
      }
      if (other.eventId_ != null) {
        if (eventId_ == null) {
          EventId = new global::DotNetBrowser.Internal.Rpc.EventId();
        }
        EventId.MergeFrom(other.EventId);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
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
            if (eventId_ == null) {
              EventId = new global::DotNetBrowser.Internal.Rpc.EventId();
            }
            input.ReadMessage(EventId);
            break;
          }
        }
      }
    }

  }

  #endregion

}
