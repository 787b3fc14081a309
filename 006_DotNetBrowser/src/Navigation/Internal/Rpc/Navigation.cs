/*
 * Defines the message that reports one browser's load progress, and both sides of the navigation
 * RPC service that carries it. LoadProgressChanged holds a BrowserId and a double, and reads and
 * writes itself with the standard protobuf encoding. NavigationCommands sends each navigation
 * request through an IRpcCommandsStub under the service name "rpc.Navigation". It also builds one
 * event stub per notification and one callback stub per request the other side makes, creating
 * each on first access and then caching it. NavigationCallbacks is attached with Bind, after which
 * each incoming event or callback is forwarded to whatever Implementation is set at that moment.
 */
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Navigation.Internal.Rpc {
  /// <summary>
  /// Protobuf message carrying one progress update for one browser; the debugger shows it through
  /// ToString, so as JSON.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class LoadProgressChanged : global::Google.Protobuf.IMessage<LoadProgressChanged>, global::Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty message for each parse, so parsed messages
    /// share no state.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<LoadProgressChanged> _parser = new global::Google.Protobuf.MessageParser<LoadProgressChanged>(() => new LoadProgressChanged());
    /// <summary>
    /// Shared instance with every field at its default: no BrowserId and progress 0.
    /// </summary>
    public static readonly LoadProgressChanged DefaultInstance = new LoadProgressChanged();
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not know, so they are written back
    /// out and take part in Equals; stays null until such a field is met.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.MessageParser<LoadProgressChanged> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks the schema up by position 17 in the message list of the Navigation reflection
      // descriptor, so that position and this type must stay in step.
      get { return global::DotNetBrowser.Navigation.Internal.Rpc.NavigationReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      // Explicit interface form of Descriptor, so code holding only an IMessage reaches the same
      // schema.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LoadProgressChanged() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LoadProgressChanged(LoadProgressChanged other) : this() {
      // BrowserId is itself a message, so it is cloned to give a deep copy; a null one stays null
      // rather than becoming an empty instance.
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      // A double is a value type, so plain assignment already copies it.
      progress_ = other.progress_;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LoadProgressChanged Clone() {
      // Deep copy through the copy constructor; changing the clone's BrowserId leaves this one
      // untouched.
      return new LoadProgressChanged(this);
    }

    /// <summary>
		/// Tag number for the field browserId.
		/// </summary>
		public const int BrowserIdFieldNumber = 1;

		/// <summary>
		/// Null means the field is absent; it is then skipped in writing, sizing and hashing.
		/// </summary>
		private BrowserId browserId_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BrowserId BrowserId
    {
      get { return browserId_; }
      set
      {
				// There is no null check, so assigning null clears the field back to absent.
				browserId_ = value;
      }
    }

		/// <summary>
		/// Tag number for the field progress.
		/// </summary>
		public const int ProgressFieldNumber = 2;

		/// <summary>
		/// Zero is the protobuf default and counts as not set: it is neither written nor merged
		/// over another value.
		/// </summary>
		private double progress_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Progress {
      get { return progress_; }
      set {
        // Any double is accepted, including NaN and values outside 0 to 1; nothing here clamps it.
        progress_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // An object of another type becomes null through the as cast and so compares unequal.
      return Equals(other as LoadProgressChanged);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LoadProgressChanged other) {
      // Null is never equal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles the cases where one or both BrowserIds are null, then defers to
      // BrowserId's own Equals.
      if (!object.Equals(BrowserId, other.BrowserId)) return false;
      // Compares raw bit patterns instead of using ==, so two NaNs with the same bits are equal,
      // while 0.0 and -0.0 differ.
      if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Progress, other.Progress)) return false;
      // Messages that agree on known fields still differ if one kept unknown fields the other
      // lacks.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are set, so an empty message hashes to 1 and
      // equal messages hash alike.
      int hash = 1;
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      // Uses the same bitwise comparer as Equals, so the hash agrees with that notion of equality.
      if (Progress != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Progress);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form, which is also what the debugger display on the class
      // shows.
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      // Goes through the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
      // Fields are written in field-number order and only when set; a message with neither field
      // and no unknown fields writes zero bytes.
      if (browserId_ != null) {
        // Tag 10 is field 1 shifted left by three, combined with wire type 2 (length-delimited),
        // which is how nested messages are framed.
        output.WriteRawTag(10);
        output.WriteMessage(BrowserId);
      }
      if (Progress != 0D) {
        // Tag 17 is field 2 with wire type 1, a fixed 64-bit value, matching the eight-byte double
        // written next.
        output.WriteRawTag(17);
        output.WriteDouble(Progress);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, in the form they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Counts the same fields under the same conditions as InternalWriteTo, so the total equals
      // the number of bytes written.
      int size = 0;
      if (browserId_ != null) {
        // One byte for tag 10, plus the length prefix and body that ComputeMessageSize reports for
        // the nested BrowserId.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(BrowserId);
      }
      if (Progress != 0D) {
        // One tag byte plus a fixed eight bytes whatever the value; for example, progress 0.5 adds
        // 9 to the size.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LoadProgressChanged other) {
      // A null source is ignored, leaving this message unchanged.
      if (other == null) {
        return;
      }
      // A set BrowserId is merged field by field into the existing one, or into a new empty one,
      // rather than copying the reference, so this message does not end up holding the other's
      // instance.
      if (other.browserId_ != null) {
        if (browserId_ == null) {
          BrowserId = new BrowserId();
        }
        BrowserId.MergeFrom(other.BrowserId);
      }
      // Only a non-zero progress overwrites: merging progress 0 into a message holding 0.75 keeps
      // 0.75, while merging 0.4 gives 0.4.
      if (other.Progress != 0D) {
        Progress = other.Progress;
      }
      // The unknown fields of both messages are combined.
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      // Reads through the buffer-based reader, which drives InternalMergeFrom below; fields
      // already set are merged into, not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags this type does not know, including its own field numbers sent with an
            // unexpected wire type, are stored in _unknownFields instead of being dropped.
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When field 1 appears more than once, later copies merge into the BrowserId already
            // read, as protobuf requires for message fields.
            if (browserId_ == null) {
              BrowserId = new BrowserId();
            }
            // Reads the length prefix, then the nested fields into BrowserId.
            input.ReadMessage(BrowserId);
            break;
          }
          case 17: {
            // A repeated field 2 simply overwrites, so the last value on the wire wins.
            Progress = input.ReadDouble();
            break;
          }
        }
      }
    }
  }
}

namespace DotNetBrowser.Navigation.Internal.Rpc {
  /// <summary>
  /// Client side of the rpc.Navigation service: requests go out through the dispatch stub, and
  /// notifications and callbacks from the other side arrive through stubs this class creates and
  /// caches. It also implements IRpcCommandsStub itself by passing each call straight to dispatch.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class NavigationCommands : INavigationCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// Id handed to every event stub and, when it is a BrowserId, set as every callback stub's
    /// target; only the connection constructors set it, so it is null otherwise.
    /// </summary>
    public Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Sent with every call and used when the dispatch stub is built from a connection.
    /// </summary>
    public const string ServiceName = "rpc.Navigation";

    /// <summary>
    /// Decides whether Dispose releases the cached stubs and the dispatch stub; when false, Dispose
    /// does nothing.
    /// </summary>
    readonly bool dispose;
    /// <summary>
    /// The stub that every request, event and callback is created through; it is never null after
    /// construction.
    /// </summary>
    readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Cached event stubs, each null until its getter first runs, and null again after Dispose.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<LoadStarted> _whenLoadStarted;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<LoadFinished> _whenLoadFinished;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<NavigationStarted> _whenNavigationStarted;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<NavigationStopped> _whenNavigationStopped;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<NavigationRedirected> _whenNavigationRedirected;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<NavigationFinished> _whenNavigationFinished;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<FrameLoadFinished> _whenFrameLoadFinished;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<FrameLoadFailed> _whenFrameLoadFailed;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<FrameDocumentLoadFinished> _whenFrameDocumentLoadFinished;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<LoadProgressChanged> _whenLoadProgressChanged;
    /// <summary>
    /// Cached callback stubs for requests the other side sends and expects answered; each is
    /// created on first access, like the event stubs.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<BrowserId, StartNavigation.Types.Request, StartNavigation.Types.Response> _onStartNavigation;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<BrowserId, ShowNetErrorPage.Types.Request, ShowNetErrorPage.Types.Response> _onShowNetErrorPage;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<BrowserId, ShowHttpErrorPage.Types.Request, ShowHttpErrorPage.Types.Response> _onShowHttpErrorPage;

    /// <summary>
    /// Takes ownership of dispatch, so disposing this object disposes it too.
    /// </summary>
    public NavigationCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch): this (dispatch, true) {      
    }

    public NavigationCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      // A null dispatch is rejected at once instead of failing on the first call.
      if (dispatch == null)
        throw new System.ArgumentNullException("dispatch");
      this.dispatch = dispatch;
      // Because a null dispatch has already thrown, this is true exactly when the caller passed
      // true.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public NavigationCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public NavigationCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Explicit interface form that, unlike the public methods below, lets the caller name any
    /// service and method.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    /// <summary>
    /// Passes its arguments through unchanged; the event getters call it with ServiceName and
    /// DefaultTargetId.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    /// <summary>
    /// The parser given is the one for the callback's message type, for example
    /// StartNavigation.Parser in OnStartNavigation.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser) where TId : class, global::Google.Protobuf.IMessage where TReq : class, global::Google.Protobuf.IMessage, new() where TResp : class, global::Google.Protobuf.IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// Each request method sends its argument as the request message under ServiceName and the
    /// quoted method name, and returns the dispatch stub's task; the string, not the C# method
    /// name, selects the remote method.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<LoadResponse> Load(LoadRequest loadrequest) {
        return dispatch.CallMethod<LoadResponse>(ServiceName, "Load", loadrequest);        
    }

    /// <summary>
    /// Answers come wrapped in well-known protobuf types such as BoolValue, so the caller reads
    /// their Value property.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsLoading(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsLoading", browserid);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Stop(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Stop", browserid);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Reload(ReloadRequest reloadrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Reload", reloadrequest);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> CanGoBack(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "CanGoBack", browserid);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoBack(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "GoBack", browserid);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> CanGoForward(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "CanGoForward", browserid);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoForward(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "GoForward", browserid);        
    }

    /// <summary>
    /// Takes an Index message rather than a BrowserId, as GetEntry and RemoveEntry also do.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoToEntry(Index index) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "GoToEntry", index);        
    }

    /// <summary>
    /// The size comes back as an unsigned value, while GetCurrentIndex below returns a signed one.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt32Value> GetSize(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.UInt32Value>(ServiceName, "GetSize", browserid);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int32Value> GetCurrentIndex(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Int32Value>(ServiceName, "GetCurrentIndex", browserid);        
    }

    public virtual global::System.Threading.Tasks.Task<NavigationEntry> GetEntry(Index index) {
        return dispatch.CallMethod<NavigationEntry>(ServiceName, "GetEntry", index);        
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> RemoveEntry(Index index) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "RemoveEntry", index);        
    }

    /// <summary>
    /// Built on first access and then reused, so every handler assignment goes to the same stub;
    /// every event stub is subscribed with DefaultTargetId.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<LoadStarted> WhenLoadStarted => _whenLoadStarted ?? (_whenLoadStarted = this.CreateEventStub<LoadStarted>(ServiceName, "WhenLoadStarted", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<LoadFinished> WhenLoadFinished => _whenLoadFinished ?? (_whenLoadFinished = this.CreateEventStub<LoadFinished>(ServiceName, "WhenLoadFinished", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<NavigationStarted> WhenNavigationStarted => _whenNavigationStarted ?? (_whenNavigationStarted = this.CreateEventStub<NavigationStarted>(ServiceName, "WhenNavigationStarted", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<NavigationStopped> WhenNavigationStopped => _whenNavigationStopped ?? (_whenNavigationStopped = this.CreateEventStub<NavigationStopped>(ServiceName, "WhenNavigationStopped", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<NavigationRedirected> WhenNavigationRedirected => _whenNavigationRedirected ?? (_whenNavigationRedirected = this.CreateEventStub<NavigationRedirected>(ServiceName, "WhenNavigationRedirected", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<NavigationFinished> WhenNavigationFinished => _whenNavigationFinished ?? (_whenNavigationFinished = this.CreateEventStub<NavigationFinished>(ServiceName, "WhenNavigationFinished", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<FrameLoadFinished> WhenFrameLoadFinished => _whenFrameLoadFinished ?? (_whenFrameLoadFinished = this.CreateEventStub<FrameLoadFinished>(ServiceName, "WhenFrameLoadFinished", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<FrameLoadFailed> WhenFrameLoadFailed => _whenFrameLoadFailed ?? (_whenFrameLoadFailed = this.CreateEventStub<FrameLoadFailed>(ServiceName, "WhenFrameLoadFailed", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<FrameDocumentLoadFinished> WhenFrameDocumentLoadFinished => _whenFrameDocumentLoadFinished ?? (_whenFrameDocumentLoadFinished = this.CreateEventStub<FrameDocumentLoadFinished>(ServiceName, "WhenFrameDocumentLoadFinished", DefaultTargetId));

    /// <summary>
    /// The event whose payload is the LoadProgressChanged message defined above.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<LoadProgressChanged> WhenLoadProgressChanged => _whenLoadProgressChanged ?? (_whenLoadProgressChanged = this.CreateEventStub<LoadProgressChanged>(ServiceName, "WhenLoadProgressChanged", DefaultTargetId));

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<BrowserId, StartNavigation.Types.Request, StartNavigation.Types.Response> OnStartNavigation {
        get { 
            // The stub is created and configured once; later reads return the cached one.
            if (_onStartNavigation == null) {
              _onStartNavigation = CreateCallbackStub<BrowserId, StartNavigation.Types.Request, StartNavigation.Types.Response>(ServiceName, "OnStartNavigation", StartNavigation.Parser);
              // Only a BrowserId is set as a callback target; any other or null DefaultTargetId
              // leaves TargetId as the stub created it.
              if (DefaultTargetId is BrowserId) {
                _onStartNavigation.TargetId = DefaultTargetId as BrowserId;
              }
            }
            return _onStartNavigation;
        }            
    }

    /// <summary>
    /// Same pattern as OnStartNavigation: built once on first access, parsing with
    /// ShowNetErrorPage.Parser.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<BrowserId, ShowNetErrorPage.Types.Request, ShowNetErrorPage.Types.Response> OnShowNetErrorPage {
        get { 
            if (_onShowNetErrorPage == null) {
              _onShowNetErrorPage = CreateCallbackStub<BrowserId, ShowNetErrorPage.Types.Request, ShowNetErrorPage.Types.Response>(ServiceName, "OnShowNetErrorPage", ShowNetErrorPage.Parser);
              if (DefaultTargetId is BrowserId) {
                _onShowNetErrorPage.TargetId = DefaultTargetId as BrowserId;
              }
            }
            return _onShowNetErrorPage;
        }            
    }

    /// <summary>
    /// Same pattern again, parsing with ShowHttpErrorPage.Parser.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<BrowserId, ShowHttpErrorPage.Types.Request, ShowHttpErrorPage.Types.Response> OnShowHttpErrorPage {
        get { 
            if (_onShowHttpErrorPage == null) {
              _onShowHttpErrorPage = CreateCallbackStub<BrowserId, ShowHttpErrorPage.Types.Request, ShowHttpErrorPage.Types.Response>(ServiceName, "OnShowHttpErrorPage", ShowHttpErrorPage.Parser);
              if (DefaultTargetId is BrowserId) {
                _onShowHttpErrorPage.TargetId = DefaultTargetId as BrowserId;
              }
            }
            return _onShowHttpErrorPage;
        }            
    }

    public void Dispose() {
      // Stubs are released only when this instance owns dispatch; otherwise everything is left to
      // the owner.
      if (dispose) {
        // Null-conditional calls skip stubs that were never created, and each field is then reset
        // to null, so a later getter would build a new stub through dispatch.
        _whenLoadStarted?.Dispose();_whenLoadStarted = null;
        _whenLoadFinished?.Dispose();_whenLoadFinished = null;
        _whenNavigationStarted?.Dispose();_whenNavigationStarted = null;
        _whenNavigationStopped?.Dispose();_whenNavigationStopped = null;
        _whenNavigationRedirected?.Dispose();_whenNavigationRedirected = null;
        _whenNavigationFinished?.Dispose();_whenNavigationFinished = null;
        _whenFrameLoadFinished?.Dispose();_whenFrameLoadFinished = null;
        _whenFrameLoadFailed?.Dispose();_whenFrameLoadFailed = null;
        _whenFrameDocumentLoadFinished?.Dispose();_whenFrameDocumentLoadFinished = null;
        _whenLoadProgressChanged?.Dispose();_whenLoadProgressChanged = null;
        _onStartNavigation?.Dispose();_onStartNavigation = null;
        _onShowNetErrorPage?.Dispose();_onShowNetErrorPage = null;
        _onShowHttpErrorPage?.Dispose();_onShowHttpErrorPage = null;
        // The dispatch stub goes last, after every stub that was created through it.
        dispatch.Dispose();
      }
    }
  }
}
namespace DotNetBrowser.Navigation.Internal.Rpc {
  /// <summary>
  /// Receiving side of the navigation service: it registers its own methods as handlers on a
  /// commands object and forwards every incoming event or callback to Implementation.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class NavigationCallbacks : INavigationCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<INavigationCommands, INavigationCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<INavigationCallbacks> {

    /// <summary>
    /// Can be set or replaced at any time, before or after Bind, since the handlers read this
    /// property for each message; while it is null, events are dropped and callbacks answer null.
    /// </summary>
    public INavigationCallbacks Implementation { get; set; }

    /// <summary>
    /// Assigns ten event handlers and three callback handlers; with NavigationCommands, reading
    /// each property here also creates that stub.
    /// </summary>
    public void Bind(INavigationCommands commands) {
      commands.WhenLoadStarted.Handler = WhenLoadStarted;
      commands.WhenLoadFinished.Handler = WhenLoadFinished;
      commands.WhenNavigationStarted.Handler = WhenNavigationStarted;
      commands.WhenNavigationStopped.Handler = WhenNavigationStopped;
      commands.WhenNavigationRedirected.Handler = WhenNavigationRedirected;
      commands.WhenNavigationFinished.Handler = WhenNavigationFinished;
      commands.WhenFrameLoadFinished.Handler = WhenFrameLoadFinished;
      commands.WhenFrameLoadFailed.Handler = WhenFrameLoadFailed;
      commands.WhenFrameDocumentLoadFinished.Handler = WhenFrameDocumentLoadFinished;
      commands.WhenLoadProgressChanged.Handler = WhenLoadProgressChanged;
      commands.OnStartNavigation.Handler = OnStartNavigation;
      commands.OnShowNetErrorPage.Handler = OnShowNetErrorPage;
      commands.OnShowHttpErrorPage.Handler = OnShowHttpErrorPage;
    }

    /// <summary>
    /// Each event method only forwards to Implementation and sends nothing back over the wire.
    /// </summary>
    public void WhenLoadStarted(LoadStarted request) {
      Implementation?.WhenLoadStarted(request);
    }

    public void WhenLoadFinished(LoadFinished request) {
      Implementation?.WhenLoadFinished(request);
    }

    public void WhenNavigationStarted(NavigationStarted request) {
      Implementation?.WhenNavigationStarted(request);
    }

    public void WhenNavigationStopped(NavigationStopped request) {
      Implementation?.WhenNavigationStopped(request);
    }

    public void WhenNavigationRedirected(NavigationRedirected request) {
      Implementation?.WhenNavigationRedirected(request);
    }

    public void WhenNavigationFinished(NavigationFinished request) {
      Implementation?.WhenNavigationFinished(request);
    }

    public void WhenFrameLoadFinished(FrameLoadFinished request) {
      Implementation?.WhenFrameLoadFinished(request);
    }

    public void WhenFrameLoadFailed(FrameLoadFailed request) {
      Implementation?.WhenFrameLoadFailed(request);
    }

    public void WhenFrameDocumentLoadFinished(FrameDocumentLoadFinished request) {
      Implementation?.WhenFrameDocumentLoadFinished(request);
    }

    /// <summary>
    /// Passes the progress update on as received, without checking the value.
    /// </summary>
    public void WhenLoadProgressChanged(LoadProgressChanged request) {
      Implementation?.WhenLoadProgressChanged(request);
    }

    /// <summary>
    /// Returns Implementation's response, or null when no Implementation is set; the other two
    /// callback methods behave the same way.
    /// </summary>
    public StartNavigation.Types.Response OnStartNavigation(StartNavigation.Types.Request request) {
      return Implementation?.OnStartNavigation(request) ?? null;
    }

    public ShowNetErrorPage.Types.Response OnShowNetErrorPage(ShowNetErrorPage.Types.Request request) {
      return Implementation?.OnShowNetErrorPage(request) ?? null;
    }

    public ShowHttpErrorPage.Types.Response OnShowHttpErrorPage(ShowHttpErrorPage.Types.Request request) {
      return Implementation?.OnShowHttpErrorPage(request) ?? null;
    }
  }
}
