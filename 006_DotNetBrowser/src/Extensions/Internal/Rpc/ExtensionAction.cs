/*
 * Defines two protobuf messages and a client for the "rpc.ExtensionAction" service, which reads
 * and drives an extension action (badge, tooltip, icon, type, enabled state, click).
 * ExtensionActionUpdated carries a browser id and an extension id. ExtensionActionTypeResponse
 * carries one action-type enum. Each message writes itself in InternalWriteTo, sizes itself in
 * CalculateSize and reads itself in a tag loop in InternalMergeFrom; fields it does not recognise
 * are kept in _unknownFields, so they are written back out and count in equality.
 * ExtensionActionCommands sends every request as an ExtensionActionId under a fixed method-name
 * string through an injected dispatch stub, builds the update event stub on first use, and
 * disposes both only when it owns the dispatch.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using DotNetBrowser.Internals.Ipc.Streams;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using gpr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Extensions.Internal.Rpc {
  #region Messages
  /// <summary>
  /// Update notification message; both fields are nested messages where null means "not set", so an
  /// instance with neither set writes zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class ExtensionActionUpdated : pb::IMessage<ExtensionActionUpdated>, pb::IMessage, global::System.IEquatable<ExtensionActionUpdated>, pb::IDeepCloneable<ExtensionActionUpdated>, pb::IBufferMessage {
    /// <summary>
    /// Holds every field read with a tag this class does not handle; it is written after the known
    /// fields and compared in Equals, so unrecognised data survives a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ExtensionActionUpdated> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the file descriptor's message list; this index must match where the message
      // is declared in the schema or reflection picks the wrong type.
      get { return global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ExtensionActionUpdated() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ExtensionActionUpdated(ExtensionActionUpdated other) : this() {
      // Nested messages are cloned rather than shared, so changing the copy's BrowserId or
      // ExtensionId leaves the source untouched.
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      extensionId_ = other.extensionId_ != null ? other.extensionId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ExtensionActionUpdated Clone() {
      // Deep copy through the copy constructor above.
      return new ExtensionActionUpdated(this);
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 1;
    /// <summary>
    /// Null means absent: the writer, CalculateSize and GetHashCode all skip it.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.BrowserId browserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
      get { return browserId_; }
      set {
        browserId_ = value;
      }
    }

    /// <summary>Field number for the "extension_id" field.</summary>
    public const int ExtensionIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.ExtensionId extensionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.ExtensionId ExtensionId {
      get { return extensionId_; }
      set {
        extensionId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ExtensionActionUpdated);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(ExtensionActionUpdated other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, so "both unset" matches
      // but "set versus unset" does not.
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (!object.Equals(ExtensionId, other.ExtensionId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are present, so unset fields leave the hash
      // unchanged.
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (extensionId_ != null) hash ^= ExtensionId.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer path, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (browserId_ != null) {
        // Tag 10 is field number 1 shifted left three bits, OR wire type 2 (length-delimited): (1
        // << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (extensionId_ != null) {
        // Tag 18 is field 2 with wire type 2: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteMessage(ExtensionId);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after both known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (browserId_ != null) {
        // One byte for the tag (field numbers up to 15 fit in one varint byte) plus the nested
        // message's length prefix and body, which ComputeMessageSize returns together.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (extensionId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtensionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(ExtensionActionUpdated other) {
      // Merging null is a no-op and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.browserId_ != null) {
        // Merges into any existing nested message rather than replacing it, so fields already set
        // here survive unless the other message sets them too.
        if (browserId_ == null) {
          BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      if (other.extensionId_ != null) {
        if (extensionId_ == null) {
          ExtensionId = new global::DotNetBrowser.Internal.Rpc.ExtensionId();
        }
        ExtensionId.MergeFrom(other.ExtensionId);
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing goes through ReadRawMessage, which calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type; 4 marks an end group, and returning here
      // stops reading this message at that point.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including field 1 or 2 with an unexpected wire type, is
            // stored as an unknown field instead of failing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same field appears twice in the input, the second occurrence merges into the
            // instance made by the first.
            if (browserId_ == null) {
              BrowserId = new global::DotNetBrowser.Internal.Rpc.BrowserId();
            }
            input.ReadMessage(BrowserId);
            break;
          }
          case 18: {
            if (extensionId_ == null) {
              ExtensionId = new global::DotNetBrowser.Internal.Rpc.ExtensionId();
            }
            input.ReadMessage(ExtensionId);
            break;
          }
        }
      }
    }
    #region Static fields
    /// <summary>
    /// The parser's factory makes a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ExtensionActionUpdated> _parser = new pb::MessageParser<ExtensionActionUpdated>(() => new ExtensionActionUpdated());
    /// <summary>
    /// A single shared instance with no fields set; its setters are public, so any change to it is
    /// seen by every holder.
    /// </summary>
    public static readonly ExtensionActionUpdated DefaultInstance = new ExtensionActionUpdated();
    #endregion
  }

  /// <summary>
  /// Reply to GetType; holds one enum field, number 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class ExtensionActionTypeResponse : pb::IMessage<ExtensionActionTypeResponse>, pb::IMessage, global::System.IEquatable<ExtensionActionTypeResponse>, pb::IDeepCloneable<ExtensionActionTypeResponse>, pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ExtensionActionTypeResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the same descriptor list, right after ExtensionActionUpdated.
      get { return global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ExtensionActionTypeResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ExtensionActionTypeResponse(ExtensionActionTypeResponse other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ExtensionActionTypeResponse Clone() {
      return new ExtensionActionTypeResponse(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Enum value 0 is the default: it is never written, and a message without the field reads back
    /// as 0.
    /// </summary>
    private global::DotNetBrowser.Extensions.Internal.ExtensionActionType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Extensions.Internal.ExtensionActionType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ExtensionActionTypeResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(ExtensionActionTypeResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enums compare by numeric value.
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Skips Type when it is 0, matching the writer, which also omits 0.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Type != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint length of the enum's int value; for example a Type of 1
        // takes 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(ExtensionActionTypeResponse other) {
      if (other == null) {
        return;
      }
      // Only a non-zero Type is copied, so merging can never reset Type back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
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
          case 8: {
            // The int read from the wire is cast with no range check, so a number the enum does
            // not name is stored as that raw value.
            Type = (global::DotNetBrowser.Extensions.Internal.ExtensionActionType) input.ReadEnum();
            break;
          }
        }
      }
    }
    #region Static fields
    private static readonly pb::MessageParser<ExtensionActionTypeResponse> _parser = new pb::MessageParser<ExtensionActionTypeResponse>(() => new ExtensionActionTypeResponse());
    public static readonly ExtensionActionTypeResponse DefaultInstance = new ExtensionActionTypeResponse();
    #endregion
  }
  #endregion

  #region Service
  /// <summary>
  /// Client for the extension action service. Each method wraps one remote call made through the
  /// dispatch stub, and the update notifications come through a lazily built event.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class ExtensionActionCommands : IExtensionActionCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {

    /// <summary>
    /// Service name.
    /// </summary>
    public const string ServiceName = "rpc.ExtensionAction";

    /// <summary>
    /// Carries out every call and builds every event and callback stub; this class only adds the
    /// service name and method names.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;
    /// <summary>
    /// True when this instance owns dispatch and must dispose it; when false, Dispose does nothing.
    /// </summary>
    private readonly bool dispose;

    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name {
      get { return ServiceName; }
    }

    /// <summary>
    /// Passed as the default subscription id when the update event stub is created.
    /// </summary>
    public pb::IMessage DefaultTargetId { get; }

    /// <summary>
    /// This form takes ownership: disposing this object also disposes dispatch.
    /// </summary>
    public ExtensionActionCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch) : this(dispatch, true) {
    }

    public ExtensionActionCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      // A null dispatch is refused here, so every later call can use it without checking.
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }
      this.dispatch = dispatch;
      // Ownership follows the caller's flag; the null test always passes after the check above.
      this.dispose = dispose && dispatch != null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, pb::IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, pb::IMessage defaultSubscriptionId) where TMessage : class, pb::IMessage, pb::IMessage<TMessage>, new() {
      // Event and callback stubs are built by dispatch with the service and method names given,
      // not with this class's ServiceName.
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    public DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, pb::MessageParser callbackMessageParser) where TId : class, pb::IMessage where TReq : class, pb::IMessage, new() where TResp : class, pb::IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// Sends the action id under the method name "GetBadge"; the string must match the remote
    /// method name exactly, and the reply text arrives wrapped in a StringValue.
    /// </summary>
    public virtual Task<pb::WellKnownTypes.StringValue> GetBadge(global::DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
      return dispatch.CallMethod<pb::WellKnownTypes.StringValue>(ServiceName, "GetBadge", extensionactionid);
    }

    /// <summary>
    /// Same pattern as GetBadge, with the reply carrying the tooltip text.
    /// </summary>
    public virtual Task<pb::WellKnownTypes.StringValue> GetTooltip(global::DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
      return dispatch.CallMethod<pb::WellKnownTypes.StringValue>(ServiceName, "GetTooltip", extensionactionid);
    }

    /// <summary>
    /// The icon comes back as a Bitmap message.
    /// </summary>
    public virtual Task<global::DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetIcon(global::DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
      return dispatch.CallMethod<global::DotNetBrowser.Ui.Internal.Rpc.Bitmap>(ServiceName, "GetIcon", extensionactionid);
    }

    /// <summary>
    /// Takes a parameter, so this is a separate overload; calling GetType() with no arguments still
    /// returns the runtime type. The action type is read from the reply's Type field.
    /// </summary>
    public virtual Task<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionTypeResponse> GetType(global::DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
      return dispatch.CallMethod<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionTypeResponse>(ServiceName, "GetType", extensionactionid);
    }

    /// <summary>
    /// The enabled state arrives wrapped in a BoolValue.
    /// </summary>
    public virtual Task<pb::WellKnownTypes.BoolValue> IsEnabled(global::DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
      return dispatch.CallMethod<pb::WellKnownTypes.BoolValue>(ServiceName, "IsEnabled", extensionactionid);
    }

    /// <summary>
    /// The reply is Empty and carries no data; only the task's completion or failure tells the
    /// caller how the click went.
    /// </summary>
    public virtual Task<pb::WellKnownTypes.Empty> Click(global::DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
      return dispatch.CallMethod<pb::WellKnownTypes.Empty>(ServiceName, "Click", extensionactionid);
    }

    /// <summary>
    /// Event will be fired when one of the following is changed:
    /// - type
    /// - badge
    /// - tooltip
    /// - icon
    /// - enabled
    /// </summary>
    protected RpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated> _whenExtensionActionUpdated;
    /// <summary>
    /// The event stub is built on first read and cached, so later reads return the same object
    /// until Dispose clears it.
    /// </summary>
    public virtual DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated> WhenExtensionActionUpdated => _whenExtensionActionUpdated ?? (_whenExtensionActionUpdated = this.CreateEventStub<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated>(ServiceName, "WhenExtensionActionUpdated", DefaultTargetId));
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    public void Dispose() {
      // When this instance does not own dispatch, nothing is disposed, not even the event stub.
      if (dispose) {
        // The event stub is disposed before dispatch; the null-conditional covers the case where
        // the event was never read.
        _whenExtensionActionUpdated?.Dispose();
        // After clearing, the next read of WhenExtensionActionUpdated builds a new stub instead of
        // returning the disposed one.
        _whenExtensionActionUpdated = null;
  
        // Runs only when this instance owns dispatch, as set in the constructor.
        dispatch.Dispose();
      }
    }
  }

  #endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
