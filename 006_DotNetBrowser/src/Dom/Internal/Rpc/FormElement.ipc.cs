/*
 * Defines two Protocol Buffers request messages, ResetRequest and SubmitRequest, and a client
 * class, FormElementCommands, that sends them and other form requests to the remote
 * "rpc.dom.FormElement" service. Each request carries an optional FrameId and an optional NodeId,
 * which are nested messages naming the form's frame and node. A caller builds a request and passes
 * it to a FormElementCommands method. That method hands the request, the service name and a
 * method-name string to an IRpcCommandsStub and returns the stub's task unchanged. The message
 * classes supply what that path needs: the shared Parser and InternalMergeFrom for reading,
 * InternalWriteTo and CalculateSize for writing, and value equality, hashing and deep cloning.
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
/// Request message for the Reset call. Its two nested ids are independent, so either, both or
/// neither may be present, and absence is marked by null rather than by an empty message.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
internal sealed class ResetRequest : pb::IMessage<ResetRequest>
    , pb::IBufferMessage
{
    /// <summary>
    /// Keeps any fields whose tags this class does not recognize, so they are written back out and
    /// counted in size, equality and hash. Stays null until the first such field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One parser instance is shared by every caller. It builds a fresh ResetRequest through the
    /// factory at the bottom of the class and fills it from the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ResetRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the reflection class's message list.
      // The index must match that position, or reflection and JSON output would describe the wrong
      // type.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.FormElementReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResetRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResetRequest(ResetRequest other) : this() {
      // Each nested id is cloned instead of shared, so later changes to the copy's ids never reach
      // the source. A null id stays null.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResetRequest Clone() {
      return new ResetRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    /// <summary>
    /// Backing field for field number 1. Null means the field is absent: it is not written, not
    /// hashed and not counted in the size.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.FrameId FrameId {
      get { return frameId_; }
      // No null check is made, so assigning null clears the field and removes it from the encoded
      // output.
      set {
        frameId_ = value;
      }
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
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
      return Equals(other as ResetRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ResetRequest other) {
      // A null argument is never equal, and the same reference is always equal, which skips the
      // field comparisons.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals accepts null on either side, so two requests that both lack a frame id still
      // compare equal here. Comparison is by value through the nested message's own Equals.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      // Unknown fields must match as well, so two requests with the same ids but different
      // unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present part, and absent parts add nothing. Equal
      // messages therefore give equal hashes, which Equals above depends on.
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
      // Produces a JSON text for diagnostics. The DebuggerDisplay attribute on the class shows it
      // in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Sends writing through the buffer-based path, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field number 1 shifted left three bits, combined with wire type 2 for a
      // length-delimited value. Tag 18 is field 2 with the same wire type. Fields are written in
      // ascending number, and unknown fields follow them.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // The leading 1 is the tag, which fits in one varint byte because it is below 128.
        // ComputeMessageSize counts the length prefix plus the body, so a FrameId with a 5-byte
        // body adds 1 + 1 + 5 = 7.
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
    public void MergeFrom(ResetRequest other) {
      // Merging in null does nothing.
      if (other == null) {
        return;
      }
      // A present nested id is merged into the existing one, which is created first if missing,
      // instead of replacing it. Fields absent from other leave this message's values in place.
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
      // Combines both sets of unknown fields into this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from the coded stream through the buffer-based path, which ends in InternalMergeFrom
      // below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 signals the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 closes a group. Returning here leaves that tag for the enclosing reader,
        // which stops the parse from reading past this message.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // Any tag other than the two known ones is stored, so data from a newer schema
            // survives a read-and-write cycle.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If the field appears more than once, each later value is merged into the instance
          // already read, following the protobuf rule for message fields.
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
        }
      }
    }

    /// <summary>
    /// The factory backs the static Parser. DefaultInstance is one empty request shared by every
    /// reader of the field.
    /// </summary>
    private static readonly pb::MessageParser<ResetRequest> _parser = new pb::MessageParser<ResetRequest>(() => new ResetRequest());
    public static readonly ResetRequest DefaultInstance = new ResetRequest();
}

/// <summary>
/// Request message for the Submit call, with the same two optional nested ids and the same wire
/// layout as ResetRequest.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
internal sealed class SubmitRequest : pb::IMessage<SubmitRequest>
    , pb::IBufferMessage
{
    /// <summary>
    /// Holds unrecognized fields so they survive parsing and rewriting, and it takes part in
    /// equality, hashing and size.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser that creates empty SubmitRequest instances through the factory at the end of
    /// the class and fills them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SubmitRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Chooses this message's descriptor by its position in the reflection class's message list,
      // one entry after ResetRequest's.
      get { return global::DotNetBrowser.Dom.Internal.Rpc.FormElementReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SubmitRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SubmitRequest(SubmitRequest other) : this() {
      // Deep-copies each present id so the copy and the source can change independently.
      frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
      nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SubmitRequest Clone() {
      return new SubmitRequest(this);
    }

    /// <summary>Field number for the "frame_id" field.</summary>
    public const int FrameIdFieldNumber = 1;
    /// <summary>
    /// Field number 1. Null marks it as absent from the encoded form.
    /// </summary>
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
    /// <summary>
    /// Field number 2. Its null handling matches the frame id.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;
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
      return Equals(other as SubmitRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SubmitRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value. Null on both sides counts as a match, and unknown fields must also
      // agree.
      if (!object.Equals(FrameId, other.FrameId)) return false;
      if (!object.Equals(NodeId, other.NodeId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Combines the present parts with XOR, starting from 1, which keeps it consistent with
      // Equals.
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
      // Writes tag 10 and then the length-prefixed FrameId, and the same with tag 18 for NodeId.
      // Absent fields are skipped.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (frameId_ != null) {
        // One byte for the tag plus the nested message's length prefix and body. An empty request
        // with no unknown fields has size 0.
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
    public void MergeFrom(SubmitRequest other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Merges into the existing nested id, creating it first if needed, so the ids are combined
      // rather than overwritten.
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
      // Reads tags until the input ends. An end-group tag returns early, and unknown tags go to
      // _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Creates the nested id on first sight and merges any later occurrence into it.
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
        }
      }
    }

    /// <summary>
    /// The factory backs Parser, and DefaultInstance is a single shared empty SubmitRequest.
    /// </summary>
    private static readonly pb::MessageParser<SubmitRequest> _parser = new pb::MessageParser<SubmitRequest>(() => new SubmitRequest());
    public static readonly SubmitRequest DefaultInstance = new SubmitRequest();
}

#endregion Messages
#region Services

/// <summary>
/// Client for the form-element service. Every operation becomes a CallMethod on the wrapped stub
/// with ServiceName and the operation's name, and the stub's task is returned directly.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class FormElementCommands : IFormElementCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable
{
    /// <summary>
    /// Passed with every call and to the stub that the connection-based constructors build, so it
    /// must match the name the remote side registers.
    /// </summary>
    public const string ServiceName = "rpc.dom.FormElement";
    /// <summary>
    /// Decides whether Dispose also disposes the wrapped stub, that is, whether this object owns
    /// it.
    /// </summary>
    private readonly bool dispose;
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Set only by the connection-based constructors. When the stub is supplied directly, it stays
    /// null.
    /// </summary>
    public pb::IMessage DefaultTargetId { get; }

    /// <summary>
    /// Takes ownership of the supplied stub, so disposing this object disposes the stub too.
    /// </summary>
    public FormElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
        : this(dispatch, true)
    {
    }

    public FormElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
        if (dispatch == null)
        {
            // A null stub is rejected at once, so every later call can use dispatch without a
            // check.
            throw new global::System.ArgumentNullException("dispatch");
        }
        this.dispatch = dispatch;
        // The stored flag equals the dispose argument. Passing false leaves the stub's lifetime to
        // the caller.
        this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public FormElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public FormElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// The method string must match the remote method's name exactly. The reply arrives as a
    /// StringValue wrapper rather than a bare string.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetAction(GetActionRequest getactionrequest)
    {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetAction", getactionrequest);
    }

    /// <summary>
    /// Asks for the form's controls and expects the reply to be parsed as a NodeInfoList.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<NodeInfoList> GetControls(GetControlsRequest getcontrolsrequest)
    {
        return dispatch.CallMethod<NodeInfoList>(ServiceName, "GetControls", getcontrolsrequest);
    }

    /// <summary>
    /// Same pattern as GetAction, with a StringValue reply for the "GetMethod" call.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetMethod(GetMethodRequest getmethodrequest)
    {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetMethod", getmethodrequest);
    }

    /// <summary>
    /// Same pattern again, for the "GetName" call.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetName(GetNameRequest getnamerequest)
    {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetName", getnamerequest);
    }

    /// <summary>
    /// Sends the ResetRequest as is, without checking whether its ids are set. The Empty reply only
    /// marks completion.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Reset(global::DotNetBrowser.Dom.Internal.Rpc.ResetRequest resetrequest)
    {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Reset", resetrequest);
    }

    /// <summary>
    /// Sends the SubmitRequest unchanged and completes with an Empty reply.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Submit(global::DotNetBrowser.Dom.Internal.Rpc.SubmitRequest submitrequest)
    {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Submit", submitrequest);
    }

    /// <summary>
    /// Lets this object stand in as an IRpcCommandsStub for any service name, passing each call
    /// straight to the wrapped stub.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, pb::IMessage request)
    {
        return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    /// <summary>
    /// Forwards event-stub creation to the wrapped stub without adding DefaultTargetId. The caller
    /// supplies the subscription id.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, pb::IMessage defaultSubscriptionId) where TMessage : class, pb::IMessage, pb::IMessage<TMessage>, new()
    {
        return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    /// <summary>
    /// Forwards callback-stub creation together with the parser the stub uses to read incoming
    /// callback messages.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, pb::MessageParser callbackMessageParser) where TId : class, pb::IMessage where TReq : class, pb::IMessage, new() where TResp : class, pb::IMessage, new()
    {
        return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    public void Dispose()
    {
        // Disposes the wrapped stub only when this object owns it. Otherwise the call does
        // nothing.
        if (dispose) dispatch.Dispose();
    }
}

#endregion Services
}
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
