/*
 * Defines the request message sent by RemoveLanguage and a command object that sends spell-checker
 * requests over RPC. RemoveLanguageRequest carries a nested ProfileId message and a dictionary
 * name string. It serialises them with the usual protocol buffers pattern: WriteTo calls
 * InternalWriteTo, MergeFrom calls InternalMergeFrom, and CalculateSize must match the bytes
 * written. SpellCheckerCommands holds an IRpcCommandsStub and turns each command into a CallMethod
 * call tagged with ServiceName and the command name, returning a task for the typed reply. Whether
 * disposing SpellCheckerCommands also disposes the stub depends on the constructor that built it.
 */
#pragma warning disable 0169, 1591, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using rpc = global::DotNetBrowser.Internal.Rpc;
namespace DotNetBrowser.Spellcheck.Internal.Rpc {
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  internal sealed class RemoveLanguageRequest : pb::IMessage<RemoveLanguageRequest>
      , pb::IBufferMessage {
    /// <summary>
    /// Shared parser that builds a fresh RemoveLanguageRequest for each message it reads.
    /// </summary>
    private static readonly pb::MessageParser<RemoveLanguageRequest> _parser = new pb::MessageParser<RemoveLanguageRequest>(() => new RemoveLanguageRequest());
    public static readonly RemoveLanguageRequest DefaultInstance = new RemoveLanguageRequest();
    /// <summary>
    /// Null until an unrecognised tag is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "profile_id" field.</summary>
    public const int ProfileIdFieldNumber = 1;
    /// <summary>
    /// Null means the profile id is unset. Unlike the string field, it has no non-null default.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.ProfileId profileId_;

    /// <summary>Field number for the "dictionary_name" field.</summary>
    public const int DictionaryNameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks below never meet null.
    /// </summary>
    private string dictionaryName_ = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RemoveLanguageRequest> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the SpellCheckerReflection message list, which has to stay in step with that
      // list's order.
      get { return global::DotNetBrowser.Spellcheck.Internal.Rpc.SpellCheckerReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RemoveLanguageRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RemoveLanguageRequest(RemoveLanguageRequest other) : this() {
      // ProfileId is cloned, so the copy can be changed without touching the source. The string is
      // shared, which is harmless because strings are immutable.
      profileId_ = other.profileId_ != null ? other.profileId_.Clone() : null;
      dictionaryName_ = other.dictionaryName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RemoveLanguageRequest Clone() {
      return new RemoveLanguageRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.ProfileId ProfileId {
      get { return profileId_; }
      set {
        profileId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DictionaryName {
      get { return dictionaryName_; }
      set {
        // Null is rejected with ArgumentNullException, which keeps the non-null rule the Length
        // checks rely on. Assign the empty string to leave the name unset.
        dictionaryName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RemoveLanguageRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RemoveLanguageRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the profile ids by value through their own Equals, and two nulls count as equal.
      if (!object.Equals(ProfileId, other.ProfileId)) return false;
      if (DictionaryName != other.DictionaryName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (profileId_ != null) hash ^= ProfileId.GetHashCode();
      // An empty name is left out of the hash, matching how an empty name is treated as unset
      // elsewhere.
      if (DictionaryName.Length != 0) hash ^= DictionaryName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (profileId_ != null) {
        // Tag 10 is field 1 with wire type 2, length-delimited. WriteMessage writes the nested
        // message's length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ProfileId);
      }
      if (DictionaryName.Length != 0) {
        // Tag 18 is field 2 with wire type 2. The string is written as a length followed by its
        // UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(DictionaryName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (profileId_ != null) {
        // Adds one tag byte plus the nested message size, which includes its length prefix. For
        // example, a 3-byte profile id costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProfileId);
      }
      if (DictionaryName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DictionaryName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RemoveLanguageRequest other) {
      if (other == null) {
        return;
      }
      // A set profile id in other is merged field by field into this one, creating it first if
      // absent, rather than replacing the reference. An unset one leaves this message unchanged.
      if (other.profileId_ != null) {
        if (profileId_ == null) {
          ProfileId = new global::DotNetBrowser.Internal.Rpc.ProfileId();
        }
        ProfileId.MergeFrom(other.ProfileId);
      }
      // An empty name in other counts as unset and never clears a name already present here.
      if (other.DictionaryName.Length != 0) {
        DictionaryName = other.DictionaryName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // Unrecognised tags are saved, so they are written back out and take part in Equals.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If field 1 occurs more than once, each occurrence merges into the same ProfileId
          // instead of replacing it.
          case 10: {
            if (profileId_ == null) {
              ProfileId = new global::DotNetBrowser.Internal.Rpc.ProfileId();
            }
            input.ReadMessage(ProfileId);
            break;
          }
          case 18: {
            // A repeated field 2 overwrites the earlier value, so the last name in the input wins.
            DictionaryName = input.ReadString();
            break;
          }
        }
      }
    }
  }
}

namespace DotNetBrowser.Spellcheck.Internal.Rpc {
    /// <summary>Service definition.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class SpellCheckerCommands : ISpellCheckerCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {

      /// <summary>
      /// Every command passes this string to CallMethod as the service name, and IRpcService.Name
      /// returns it too.
      /// </summary>
      public const string ServiceName = "rpc.SpellChecker";

      /// <summary>
      /// True when this object owns dispatch and must dispose it in Dispose.
      /// </summary>
      private readonly bool dispose;
      /// <summary>
      /// Every command, event stub and callback stub is forwarded to this stub.
      /// </summary>
      private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

      /// <summary>
      /// Reports ServiceName to code that works with this object through IRpcService.
      /// </summary>
      string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;
      
      /// <summary>
      /// Set only by the two constructors that take a connection. The constructors that take a stub
      /// leave it null.
      /// </summary>
      public global::Google.Protobuf.IMessage DefaultTargetId { get; }

      /// <summary>
      /// Takes ownership of the stub, so Dispose disposes it too.
      /// </summary>
      public SpellCheckerCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
        : this(dispatch, true) {
      }

      /// <summary>
      /// Pass false for dispose when the stub is shared and must outlive this object. A null stub
      /// throws ArgumentNullException.
      /// </summary>
      public SpellCheckerCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
        if (dispatch == null) {
          throw new global::System.ArgumentNullException(nameof(dispatch));
        }
        this.dispatch = dispatch;
        this.dispose = dispose && dispatch != null;
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="connection">Connection the calls go through</param>
      /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
      public SpellCheckerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
        : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
        => DefaultTargetId = defaultTargetId;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="connection">Connection the calls go through</param>
      /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
      /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
      public SpellCheckerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
        : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
        => DefaultTargetId = defaultTargetId;

      /// <summary>
      /// Forwards the call unchanged to dispatch, so this object can itself be passed wherever an
      /// IRpcCommandsStub is expected, such as the stub constructors above.
      /// </summary>
      global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request)
      {
        return dispatch.CallMethod<TMessage>(serviceName, method, request);
      }

      /// <summary>
      /// Creates an event stub through dispatch. The service name, method name and default
      /// subscription id pass through unchanged.
      /// </summary>
      public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, 
          global::Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new()
      {
        return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
      }

      /// <summary>
      /// Creates a callback stub through dispatch, passing callbackMessageParser on unchanged.
      /// </summary>
      public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method,
        global::Google.Protobuf.MessageParser callbackMessageParser) 
          where TId : class, global::Google.Protobuf.IMessage
          where TReq : class, global::Google.Protobuf.IMessage, new()
          where TResp : class, global::Google.Protobuf.IMessage, new()
      {
        return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
      }

      /// <summary>
      /// Each command sends its request with ServiceName and a fixed method name string, then
      /// returns the task from dispatch. The type argument picks the reply message type, for
      /// example Empty here and BoolValue for AddLanguage. The methods are virtual, so a subclass
      /// can replace a single command.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetEnabled(global::DotNetBrowser.Spellcheck.Internal.Rpc.SetSpellCheckEnabledRequest setspellcheckenabledrequest) {
        return this.dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(SpellCheckerCommands.ServiceName, "SetEnabled", setspellcheckenabledrequest);
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> AddLanguage(global::DotNetBrowser.Spellcheck.Internal.Rpc.AddLanguageRequest addlanguagerequest) {
        return this.dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(SpellCheckerCommands.ServiceName, "AddLanguage", addlanguagerequest);
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> RemoveLanguage(global::DotNetBrowser.Spellcheck.Internal.Rpc.RemoveLanguageRequest removelanguagerequest) {
        return this.dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(SpellCheckerCommands.ServiceName, "RemoveLanguage", removelanguagerequest);
      }
      /// <summary>
      /// GetLanguages and GetEnabled send the bare ProfileId as the request message instead of a
      /// wrapping request type.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Spellcheck.Internal.Rpc.LanguagesList> GetLanguages(global::DotNetBrowser.Internal.Rpc.ProfileId profileid) {
        return this.dispatch.CallMethod<global::DotNetBrowser.Spellcheck.Internal.Rpc.LanguagesList>(SpellCheckerCommands.ServiceName, "GetLanguages", profileid);
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> GetEnabled(global::DotNetBrowser.Internal.Rpc.ProfileId profileid) {
        return this.dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(SpellCheckerCommands.ServiceName, "GetEnabled", profileid);
      }

      /// <summary>
      /// Disposes dispatch only when this object owns it. A stub passed in with dispose set to
      /// false stays usable afterwards.
      /// </summary>
      public void Dispose()
      {
        if (dispose) {
          dispatch.Dispose();
        }
      }
    }

}
#endregion Designer generated code
