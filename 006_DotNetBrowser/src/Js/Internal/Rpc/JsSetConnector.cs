/*
 * Defines the request message for operations on a remote JavaScript Set object, plus a command
 * class that sends those operations over RPC under the service name "rpc.JsSet". A caller fills a
 * JsSetRequest with the target object's id and a key value, or passes a bare JsObjectId, and calls
 * Add, Has, Delete, Size, Clear or GetItems. Each call forwards the message, with the service name
 * and a method-name string, to the dispatch stub and returns a Task of the typed reply. The
 * request serializes itself through Google.Protobuf's buffer interfaces. The command object owns
 * its dispatch stub only when its dispose flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {
  #region Messages
  /// <summary>
  /// Protobuf message pairing a set's object id (field 1) with the key being added, tested or
  /// deleted (field 2); either field may be null, meaning absent on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class JsSetRequest : pb::IMessage<JsSetRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read from input whose tags this type doesn't recognise, so that writing the
    /// message out again keeps them; null until one is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<JsSetRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the first message type from JsSetReflection's file descriptor, so the order of
      // messages there must keep JsSetRequest at index 0.
      get { return global::DotNetBrowser.Js.Internal.Rpc.JsSetReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public JsSetRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public JsSetRequest(JsSetRequest other) : this() {
      // Copies each present submessage through its own Clone and leaves absent ones null.
      objectId_ = other.objectId_ != null ? other.objectId_.Clone() : null;
      key_ = other.key_ != null ? other.key_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public JsSetRequest Clone() {
      return new JsSetRequest(this);
    }

    public const int ObjectIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.JsObjectId objectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectId ObjectId {
      get { return objectId_; }
      set {
        objectId_ = value;
      }
    }

    public const int KeyFieldNumber = 2;
    private global::DotNetBrowser.Js.Internal.Rpc.JsValue key_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Js.Internal.Rpc.JsValue Key {
      get { return key_; }
      set {
        key_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as JsSetRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(JsSetRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles either side being null, so two requests with both ObjectIds absent
      // compare equal on that field.
      if (!object.Equals(ObjectId, other.ObjectId)) return false;
      if (!object.Equals(Key, other.Key)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present part, so equal requests give equal hashes; absent
      // fields add nothing.
      int hash = 1;
      if (objectId_ != null) hash ^= ObjectId.GetHashCode();
      if (key_ != null) hash ^= Key.GetHashCode();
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
      // WriteRawMessage calls back into InternalWriteTo below, which does the actual field
      // encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (objectId_ != null) {
        // 10 is field 1 with wire type 2 (length-delimited), i.e. (1 << 3) | 2; 18 below is (2 <<
        // 3) | 2 for field 2.
        output.WriteRawTag(10);
        output.WriteMessage(ObjectId);
      }
      if (key_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Key);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (objectId_ != null) {
        // Each tag here fits in one byte, hence the 1 added before the length-prefixed submessage
        // size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectId);
      }
      if (key_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Key);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(JsSetRequest other) {
      if (other == null) {
        return;
      }
      if (other.objectId_ != null) {
        // A present submessage is merged into the existing instance, created empty first if
        // needed, rather than replacing it.
        if (objectId_ == null) {
          ObjectId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
        }
        ObjectId.MergeFrom(other.ObjectId);
      }
      if (other.key_ != null) {
        if (key_ == null) {
          Key = new global::DotNetBrowser.Js.Internal.Rpc.JsValue();
        }
        Key.MergeFrom(other.Key);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below with a parse context over the stream.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag yields 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group; returning here leaves that tag for the enclosing parser.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10 or 18 is stored rather than dropped, so unknown fields survive
            // a round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (objectId_ == null) {
              ObjectId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
            }
            // ReadMessage merges into the current ObjectId, so if field 1 appears twice in the
            // input both occurrences are merged into one instance.
            input.ReadMessage(ObjectId);
            break;
          }
          case 18: {
            if (key_ == null) {
              Key = new global::DotNetBrowser.Js.Internal.Rpc.JsValue();
            }
            input.ReadMessage(Key);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Factory used by Parser to create the empty instance that parsing fills.
    /// </summary>
    private static readonly pb::MessageParser<JsSetRequest> _parser = new pb::MessageParser<JsSetRequest>(() => new JsSetRequest());
    /// <summary>
    /// An empty request with both fields null.
    /// </summary>
    public static readonly JsSetRequest DefaultInstance = new JsSetRequest();
  }
  #endregion

  #region Commands
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class JsSetCommands : global::DotNetBrowser.Js.Internal.Rpc.IJsSetCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// Sent with every call and handed to RpcCommandsStub by the connection constructors; the
    /// remote side has to register the same name.
    /// </summary>
    public const string ServiceName = "rpc.JsSet";
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name {
      get { return ServiceName; }
    }
    private readonly bool dispose;
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;
    /// <summary>
    /// Set only by the connection-based constructors; it stays null when the object is built from
    /// an existing dispatch stub.
    /// </summary>
    private readonly global::Google.Protobuf.IMessage defaultTargetId;
    public global::Google.Protobuf.IMessage DefaultTargetId {
      get { return defaultTargetId; }
    }

    /// <summary>
    /// Passing true means this object takes ownership of dispatch and disposes it in Dispose.
    /// </summary>
    public JsSetCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true) {
    }

    /// <summary>
    /// Throws for a null dispatch; pass false for dispose when the stub is shared and the caller
    /// keeps responsibility for disposing it.
    /// </summary>
    public JsSetCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }

      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public JsSetCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => this.defaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public JsSetCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => this.defaultTargetId = defaultTargetId;

    /// <summary>
    /// Explicit interface member that lets this object be used wherever a stub is expected; it
    /// passes the caller's serviceName through unchanged instead of substituting ServiceName.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    /// <summary>
    /// Delegates unchanged to the wrapped stub; this class adds no handling of its own for event
    /// subscriptions.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    /// <summary>
    /// Delegates unchanged; callbackMessageParser is what the stub uses to decode incoming callback
    /// messages.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser) where TId : class, global::Google.Protobuf.IMessage where TReq : class, global::Google.Protobuf.IMessage, new() where TResp : class, global::Google.Protobuf.IMessage, new() {
      return dispatch.CreateCallbackStub<TId,TReq,TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// The string "Add" is the remote method name, independent of the C# method name, so renaming
    /// one doesn't rename the other; the reply is an Empty used only to signal completion.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Add(global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest jssetrequest) {
    return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(JsSetCommands.ServiceName, "Add", jssetrequest);
  }
    /// <summary>
    /// Resolves to a BoolValue carrying the remote answer for whether the key is in the set
    /// identified by ObjectId.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Has(global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest jssetrequest) {
    return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(JsSetCommands.ServiceName, "Has", jssetrequest);
  }
    /// <summary>
    /// Resolves to a BoolValue returned by the remote Delete call, with the same request shape as
    /// Add and Has.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Delete(global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest jssetrequest) {
    return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(JsSetCommands.ServiceName, "Delete", jssetrequest);
  }
    /// <summary>
    /// Takes the object id alone, since no key is involved; the count comes back as an unsigned
    /// 64-bit wrapper.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt64Value> Size(global::DotNetBrowser.Internal.Rpc.JsObjectId jsobjectid) {
    return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.UInt64Value>(JsSetCommands.ServiceName, "Size", jsobjectid);
  }
    /// <summary>
    /// Like Size, addressed by object id only; completion is signalled by an Empty reply.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.JsObjectId jsobjectid) {
    return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(JsSetCommands.ServiceName, "Clear", jsobjectid);
  }
    /// <summary>
    /// Returns the set's contents as a single JsValues message.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValues> GetItems(global::DotNetBrowser.Internal.Rpc.JsObjectId jsobjectid) {
    return dispatch.CallMethod<global::DotNetBrowser.Js.Internal.Rpc.JsValues>(JsSetCommands.ServiceName, "GetItems", jsobjectid);
  }
    /// <summary>
    /// Disposes the dispatch stub only when this object was given ownership of it; otherwise
    /// Dispose does nothing.
    /// </summary>
    public void Dispose() {
      if (dispose) {
        dispatch.Dispose();
      }
    }
  }

  #endregion

}

#endregion Designer generated code
