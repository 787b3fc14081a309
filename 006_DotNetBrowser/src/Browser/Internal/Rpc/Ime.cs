/*
 * Defines two protobuf messages for input-method events tied to one browser, and a client class
 * that sends input-method commands and exposes those events over RPC. ImeCaretRectChanged carries
 * a browser id and a rectangle; ImeCompositionCancelled carries only a browser id. Each message
 * writes only the fields that are set, as length-delimited submessages, and keeps fields it cannot
 * recognise in an unknown-field set so they survive a parse-and-write round trip. ImeCommands
 * forwards its three commands to a dispatch stub under the "rpc.Ime" service name and creates its
 * two event stubs on first access, bound to DefaultTargetId. Dispose releases those stubs and the
 * dispatch stub only when the instance owns them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>
  /// Event message reporting a new caret rectangle for one browser; both fields are optional
  /// submessages, and null means the field is absent from the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class ImeCaretRectChanged : pb::IMessage<ImeCaretRectChanged>, pb::IBufferMessage {
    /// <summary>
    /// Holds any fields read from the wire that this type does not recognise; stays null until such
    /// a field is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImeCaretRectChanged() {
    }

    /// <summary>
    /// Deep copy: each submessage is cloned rather than shared, so later edits to the copy leave
    /// the original untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImeCaretRectChanged(ImeCaretRectChanged other) : this() {
      // A null source field stays null in the copy, which keeps "absent" distinct from "present
      // but empty".
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      newRect_ = other.newRect_ != null ? other.newRect_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Delegates to the copy constructor, so the result has the same deep-copy behaviour.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImeCaretRectChanged Clone() {
      return new ImeCaretRectChanged(this);
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 1;
    /// <summary>
    /// Null means the browser id is absent; the writer, the size calculation and the hash all skip
    /// it in that case.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    /// <summary>Field number for the "new_rect" field.</summary>
    public const int NewRectFieldNumber = 2;
    /// <summary>
    /// Null means the rectangle is absent; merging or parsing creates an empty Rect before filling
    /// it.
    /// </summary>
    private global::DotNetBrowser.Ui.Internal.Rpc.Rect newRect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Ui.Internal.Rpc.Rect NewRect {
      get { return newRect_; }
      set {
        newRect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ImeCaretRectChanged);
    }
    /// <summary>
    /// Two messages are equal when both submessages match by value and their unknown fields also
    /// match; object.Equals treats two nulls as equal and null against non-null as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ImeCaretRectChanged other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (!object.Equals(NewRect, other.NewRect)) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different unrecognised data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is present, so messages that are equal
    /// under Equals get the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // With every field null the hash stays 1, the value shared by all empty instances.
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (newRect_ != null) hash ^= NewRect.GetHashCode();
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
    /// <summary>
    /// Writes the fields in field-number order, each as a one-byte tag followed by a
    /// length-prefixed submessage, then appends any unknown fields unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (browserId_ != null) {
        // Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited): (1
        // << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (newRect_ != null) {
        // Tag 18 is field 2 with wire type 2: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteMessage(NewRect);
      }
      // Re-emitting the unknown fields is what lets data this type does not understand pass
      // through unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo, because the serializer relies on this size
    /// when writing length prefixes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        // One byte for the tag plus ComputeMessageSize, which counts the length prefix and the
        // body; a browser id whose body is 3 bytes adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (newRect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewRect);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one: a null argument does nothing, and each present
    /// submessage is merged field by field into the existing one instead of replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ImeCaretRectChanged other) {
      if (other == null) {
        return;
      }
      if (other.browserId_ != null) {
        // Creates an empty target first so the merge has something to write into when this field
        // was absent.
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      if (other.newRect_ != null) {
        if (newRect_ == null) {
          NewRect = new global::DotNetBrowser.Ui.Internal.Rpc.Rect();
        }
        NewRect.MergeFrom(other.NewRect);
      }
      // Combines both unknown-field sets; if both are null the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses from a coded stream by handing this instance to the buffer-based reader, which calls
    /// InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reads tags until the input ends (tag 0) or an end-group tag appears, routing known tags to
    /// their fields and everything else to the unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 marks the end of an enclosing group, so parsing of this message stops there
        // and leaves the rest to the caller.
        if ((tag & 7) == 4) {
          return;
        }
        switch (tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is kept as unknown data rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of field 1 merges into the browser id already read instead of
            // replacing it, following protobuf rules for singular message fields.
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          case 18: {
            if (newRect_ == null) {
              NewRect = new global::DotNetBrowser.Ui.Internal.Rpc.Rect();
            }
            input.ReadMessage(NewRect);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ImeCaretRectChanged> Parser { get { return _parser; } }
    /// <summary>
    /// Looks up this type's descriptor by position in the Ime file descriptor's message list; the
    /// index must match that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::DotNetBrowser.Browser.Internal.Rpc.ImeReflection.Descriptor.MessageTypes[3]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The parser's factory creates a fresh empty instance for each parse, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<ImeCaretRectChanged> _parser = new pb::MessageParser<ImeCaretRectChanged>(() => new ImeCaretRectChanged());
    /// <summary>
    /// One shared empty instance with both fields null; its setters are public, so any change to it
    /// is seen by every user of it.
    /// </summary>
    public static readonly ImeCaretRectChanged DefaultInstance = new ImeCaretRectChanged();
  }

  /// <summary>
  /// Event message reporting that input-method composition was cancelled in one browser; it carries
  /// only the browser id and serializes it the same way as the caret message above.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class ImeCompositionCancelled : pb::IMessage<ImeCompositionCancelled>, pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImeCompositionCancelled() {
    }

    /// <summary>
    /// Deep copy of the browser id and the unknown fields, so the copy can be changed without
    /// touching the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImeCompositionCancelled(ImeCompositionCancelled other) : this() {
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImeCompositionCancelled Clone() {
      return new ImeCompositionCancelled(this);
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ImeCompositionCancelled);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ImeCompositionCancelled other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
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
      // Only field 1 exists, written with tag 10 as a length-delimited submessage when present,
      // followed by any unknown fields.
      if (browserId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        // One tag byte plus the length-prefixed size of the browser id; an empty message with no
        // unknown fields has size 0.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ImeCompositionCancelled other) {
      if (other == null) {
        return;
      }
      // The browser id is merged into an existing one, or into a new empty one, rather than
      // replaced.
      if (other.browserId_ != null) {
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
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
      // Same loop as in the caret message: tag 0 ends the input, wire type 4 ends a group, tag 10
      // fills the browser id, and any other tag goes to the unknown fields.
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ImeCompositionCancelled> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 4 in the Ime file descriptor's message list; it must stay in step with that
      // list's order.
      get { return global::DotNetBrowser.Browser.Internal.Rpc.ImeReflection.Descriptor.MessageTypes[4]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private static readonly pb::MessageParser<ImeCompositionCancelled> _parser = new pb::MessageParser<ImeCompositionCancelled>(() => new ImeCompositionCancelled());
    public static readonly ImeCompositionCancelled DefaultInstance = new ImeCompositionCancelled();
  }

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ImeCommands : global::DotNetBrowser.Browser.Internal.Rpc.IImeCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.Ime";

    /// <summary>
    /// Whether Dispose should release the event stubs and the dispatch stub; false lets a caller
    /// share one dispatch stub without this instance closing it.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Every command call and event stub goes through this stub; it is never null once construction
    /// succeeds.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Only the connection-based constructors set this; with the dispatch-only constructors it
    /// stays null, and the event stubs are then created with a null subscription id.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Created on first access of WhenImeCaretRectChanged and reused after that; Dispose sets it
    /// back to null.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged> _whenImeCaretRectChanged;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.ImeCompositionCancelled> _whenImeCompositionCancelled;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public ImeCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public ImeCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // Rejects a null stub up front, so every later call can use dispatch without a null check.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      this.dispatch = dispatch;
      // The single-argument constructor and both connection constructors pass true, so only a
      // caller of this constructor can opt out of ownership.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public ImeCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public ImeCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    /// <typeparam name="TMessage">Expected return type</typeparam>
    /// <param name="method">Target method</param>
    /// <param name="request">Serialized arguments</param>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request)
      => dispatch.CallMethod<TMessage>(serviceName, method, request);

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId)
        where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new()
      => dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser)
        where TId : class, global::Google.Protobuf.IMessage
        where TReq : class, global::Google.Protobuf.IMessage, new()
        where TResp : class, global::Google.Protobuf.IMessage, new()
      => dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);

    /// <summary>
    /// Sends the request to the remote "CommitText" method under ServiceName and completes with an
    /// Empty reply; the method name string must match the name the remote side expects.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> CommitText(global::DotNetBrowser.Browser.Internal.Rpc.ImeCommitTextRequest imecommittextrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "CommitText", imecommittextrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetComposition(global::DotNetBrowser.Browser.Internal.Rpc.ImeSetCompositionRequest imesetcompositionrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetComposition", imesetcompositionrequest);
    /// <summary>
    /// Only the browser id is sent, which is enough to identify the composition to cancel.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> CancelComposition(global::DotNetBrowser.Internal.Rpc.BrowserId browserid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "CancelComposition", browserid);
    /// <summary>
    /// Builds the event stub the first time this is read and caches it in the field; later reads
    /// return the same stub until Dispose clears it.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged> WhenImeCaretRectChanged => _whenImeCaretRectChanged ?? (_whenImeCaretRectChanged = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged>(ServiceName, "WhenImeCaretRectChanged", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.ImeCompositionCancelled> WhenImeCompositionCancelled => _whenImeCompositionCancelled ?? (_whenImeCompositionCancelled = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.ImeCompositionCancelled>(ServiceName, "WhenImeCompositionCancelled", DefaultTargetId));

    /// <summary>
    /// Does nothing when this instance does not own the dispatch stub, leaving any cached event
    /// stubs and the stub itself to their owner.
    /// </summary>
    public void Dispose()
    {
      // Event stubs are disposed before the dispatch stub that created them, and the fields are
      // set back to null so a later access creates a new stub.
      if (dispose)
      {
        _whenImeCaretRectChanged?.Dispose();
        _whenImeCaretRectChanged = null;
        _whenImeCompositionCancelled?.Dispose();
        _whenImeCompositionCancelled = null;
        // Releases the dispatch stub last, after the event stubs built from it.
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
