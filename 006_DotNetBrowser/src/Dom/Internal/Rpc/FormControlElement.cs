/*
 * Defines GetFormRequest, a protobuf message that pairs a FrameId with a NodeId, and
 * FormControlElementCommands, which sends form-control calls under the service name
 * "rpc.dom.FormControlElement". A caller fills a request and passes it to one of the command
 * methods. That method hands the request and a method name to the wrapped IRpcCommandsStub and
 * returns its task for the typed reply; GetForm takes a GetFormRequest and returns a NodeInfo. The
 * message writes itself through InternalWriteTo and CalculateSize, reads itself in
 * InternalMergeFrom, and keeps unrecognized fields so they survive a round trip. The commands
 * object disposes its stub only when told to, which both connection-based constructors do.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>
  /// Names one DOM node by its frame (field 1) and its node id (field 2); either may be null, and a
  /// null field is left out of the encoded bytes entirely.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class GetFormRequest : pb::IMessage<GetFormRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory makes a fresh empty GetFormRequest for each parse, so parsed messages never
    /// share state with DefaultInstance.
    /// </summary>
    private static readonly pb::MessageParser<GetFormRequest> _parser = new pb::MessageParser<GetFormRequest>(() => new GetFormRequest());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Both fields are null here, but the public setters still work on it, so any change to this
    /// shared instance is seen by every user of it.
    /// </summary>
    public static readonly GetFormRequest DefaultInstance = new GetFormRequest();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetFormRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position, entry 3 of FormControlElementReflection's message
      // types, so reordering messages there would bind this class to a different descriptor.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.FormControlElementReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetFormRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetFormRequest(GetFormRequest other) : this() {
      // Deep copy: each present submessage is cloned, so editing the copy's FrameId or NodeId
      // leaves the source untouched; a null field stays null.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      // Unknown fields are cloned as well, so a copy re-encodes to the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetFormRequest Clone() {
      return new GetFormRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int FrameIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      set {
        // The reference is stored as given, null included, so an object the caller keeps and later
        // changes also changes this request.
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
      return Equals(other as GetFormRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetFormRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the submessage's own Equals,
      // so the ids compare by value rather than by reference.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      // Unknown fields count toward equality: two requests with the same ids but different
      // unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present part; absent parts add nothing, so an
      // empty request hashes to 1.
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
      // Yields the diagnostic JSON text that the DebuggerDisplay attribute on the class also
      // shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes the stream into InternalWriteTo below, so that method holds the
      // real encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (frameId_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(FrameId);
      }
      if (nodeId_ != null) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteMessage(NodeId);
      }
      // Unknown fields collected during parsing are written after the known ones, so data this
      // class does not recognize passes through unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // A present field costs one tag byte plus ComputeMessageSize, which counts the length
        // prefix and the body; this total must match what InternalWriteTo emits.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetFormRequest other) {
      // A null source is treated as a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.frameId_ != null) {
        // A missing submessage is created empty first, so the source's values merge into it field
        // by field instead of replacing it.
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
      // Unknown fields from both messages are combined, not overwritten.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom; reading into a message that already has values
      // merges into it rather than clearing it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; meeting one stops reading this message at that
      // point.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10 or 18 is kept in _unknownFields instead of being dropped, so
            // InternalWriteTo can write it back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 occurs twice, the existing FrameId is reused, so ReadMessage merges the
            // second copy into the first.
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
  /// Each command forwards its request with ServiceName and a fixed method name to the wrapped
  /// IRpcCommandsStub and returns that stub's task as is.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class FormControlElementCommands : IFormControlElementCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {

    /// <summary>
    /// Passed on every call and also returned as the IRpcService name.
    /// </summary>
    public const string ServiceName = "rpc.dom.FormControlElement";

    /// <summary>
    /// Decides whether Dispose also disposes dispatch.
    /// </summary>
    readonly bool dispose;
    readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name {
      get { return ServiceName; }
    }

    /// <summary>
    /// Set only by the connection-based constructors; the two stub-based constructors leave it
    /// null.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Takes ownership: the given stub is disposed along with this object.
    /// </summary>
    public FormControlElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch) : this(dispatch, true) {
    }

    public FormControlElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }
      this.dispatch = dispatch;
      // Because a null dispatch has already thrown above, this flag ends up equal to the dispose
      // argument.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public FormControlElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public FormControlElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Passes calls through unchanged, so this object can itself be used wherever an
    /// IRpcCommandsStub is expected.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser) where TId : class, global::Google.Protobuf.IMessage where TReq : class, global::Google.Protobuf.IMessage, new() where TResp : class, global::Google.Protobuf.IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// Sends the request as method "IsEnabled" and resolves to a BoolValue.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsEnabled(global::DotNetBrowser.Dom.Internal.Rpc.IsEnabledRequest isenabledrequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsEnabled", isenabledrequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetValue(global::DotNetBrowser.Dom.Internal.Rpc.GetValueRequest getvaluerequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetValue", getvaluerequest);
    }

    /// <summary>
    /// SetValue replies with Empty, so the task carries no data beyond completion.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetValue(global::DotNetBrowser.Dom.Internal.Rpc.SetValueRequest setvaluerequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetValue", setvaluerequest);
    }

    /// <summary>
    /// Sends the GetFormRequest defined above as method "GetForm" and resolves to a NodeInfo.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> GetForm(global::DotNetBrowser.Dom.Internal.Rpc.GetFormRequest getformrequest) {
      return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo>(ServiceName, "GetForm", getformrequest);
    }

    public void Dispose() {
      // A stub passed with dispose set to false stays open for its other users.
      if(dispose) {
        dispatch.Dispose();
      }
    }
  }
}

#endregion Designer generated code
