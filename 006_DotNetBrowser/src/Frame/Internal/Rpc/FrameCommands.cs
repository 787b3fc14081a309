/*
 * The client side of the "rpc.Frame" service. Each frame request goes as one call through the
 * dispatch and returns a task of the typed reply. These requests cover loading a URL, running
 * script, reading the document, HTML, text, name or selection, editor commands, proxy objects and
 * point transforms. One event stub and ten callback stubs are built on first read and cached. The
 * event subscribes with DefaultTargetId, and each callback takes it as its target only when it is
 * a FrameId. When this object owns the dispatch, Dispose releases the cached stubs and then the
 * dispatch.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Frame.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class FrameCommands : global::DotNetBrowser.Frame.Internal.Rpc.IFrameCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.Frame";

    /// <summary>
    /// Set from the constructor flag; it decides whether Dispose does anything at all.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Shared by every call and stub factory. The connection constructors build an RpcCommandsStub
    /// named "rpc.Frame" for it.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// The target the stubs bind to. It is null unless one of the connection constructors set it,
    /// and then no callback gets a target from this class.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// The cache for the spell-check event stub, filled by WhenSpellCheckCompleted on first read.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Frame.Internal.Rpc.SpellCheckCompleted> _whenSpellCheckCompleted;
    /// <summary>
    /// The callback caches below share one shape: a FrameId target plus the request and response
    /// types of one operation. Each is filled by its getter on first read and cleared by Dispose.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Response> _onInjectCss;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Response> _onInjectJs;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Response> _onCanAccessMember;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Response> _onGetObjectType;
    /// <summary>
    /// The member-access operations each have their own cache here: method invocation, field reads,
    /// field updates and member enumeration.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Response> _onInvokeMethod;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Response> _onReadField;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Response> _onUpdateField;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Response> _onEnumerateMembers;
    /// <summary>
    /// The load-finish and page-context callbacks follow the same lazy pattern.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Response> _onFinishFrameLoad;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Response> _onSwitchPageContexts;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public FrameCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public FrameCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // Rejected before any field is set, so the object never holds a null dispatch.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      // The reference is kept as given; all calls and stub creation go through it.
      this.dispatch = dispatch;
      // Because dispatch is non-null here, the stored flag equals the caller's flag. With false,
      // Dispose leaves both the dispatch and every stub alive.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public FrameCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public FrameCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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
    /// Sends the LoadUrlRequest under "LoadUrl" and completes with Empty, so the task's result
    /// carries no data.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> LoadUrl(global::DotNetBrowser.Frame.Internal.Rpc.LoadUrlRequest loadurlrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "LoadUrl", loadurlrequest);
    /// <summary>
    /// The request is passed through unchanged; the result is the JsValue message the service
    /// replies with.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValue> ExecuteJavaScript(global::DotNetBrowser.Frame.Internal.Rpc.ExecuteJavaScriptRequest executejavascriptrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Js.Internal.Rpc.JsValue>(ServiceName, "ExecuteJavaScript", executejavascriptrequest);
    /// <summary>
    /// Addressed by FrameId only; completes with a NodeInfo message.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> GetDocument(global::DotNetBrowser.Internal.Rpc.FrameId frameid)
        => dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo>(ServiceName, "GetDocument", frameid);
    /// <summary>
    /// The result arrives wrapped in a StringValue, whose Value holds the string.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetHtml(global::DotNetBrowser.Internal.Rpc.FrameId frameid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetHtml", frameid);
    /// <summary>
    /// The same shape as GetHtml under the method "GetText": FrameId in, StringValue out.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetText(global::DotNetBrowser.Internal.Rpc.FrameId frameid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetText", frameid);
    /// <summary>
    /// The same shape again, under the method "GetName".
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetName(global::DotNetBrowser.Internal.Rpc.FrameId frameid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetName", frameid);
    /// <summary>
    /// Takes a Location message rather than a bare FrameId and completes with a PointInspection.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Frame.Internal.Rpc.PointInspection> Inspect(global::DotNetBrowser.Frame.Internal.Rpc.Location location)
        => dispatch.CallMethod<global::DotNetBrowser.Frame.Internal.Rpc.PointInspection>(ServiceName, "Inspect", location);
    /// <summary>
    /// Completes with a BoolValue that wraps the service's answer for the command.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> ExecuteEditorCommand(global::DotNetBrowser.Frame.Internal.Rpc.EditorCommand editorcommand)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "ExecuteEditorCommand", editorcommand);
    /// <summary>
    /// Asks by EditorCommandName alone and returns the answer in a BoolValue.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsEditorCommandEnabled(global::DotNetBrowser.Frame.Internal.Rpc.EditorCommandName editorcommandname)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsEditorCommandEnabled", editorcommandname);
    /// <summary>
    /// Returns a StringValue for the frame, under the method "GetSelectionAsText".
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetSelectionAsText(global::DotNetBrowser.Internal.Rpc.FrameId frameid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetSelectionAsText", frameid);
    /// <summary>
    /// Uses the same request and reply types as the text variant, under "GetSelectionAsMarkup".
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetSelectionAsMarkup(global::DotNetBrowser.Internal.Rpc.FrameId frameid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetSelectionAsMarkup", frameid);
    /// <summary>
    /// FrameId request and BoolValue reply.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> HasSelection(global::DotNetBrowser.Internal.Rpc.FrameId frameid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "HasSelection", frameid);
    /// <summary>
    /// The request is passed through unchanged; the task's result is the JsObjectProxyId in the
    /// reply.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.JsObjectProxyId> CreateJsProxyObject(global::DotNetBrowser.Frame.Internal.Rpc.CreateJsProxyObjectRequest createjsproxyobjectrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.JsObjectProxyId>(ServiceName, "CreateJsProxyObject", createjsproxyobjectrequest);
    /// <summary>
    /// PointInFrame in, Point out. The opposite transform below takes a Location instead.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Point> TransformFramePointToRootViewPoint(global::DotNetBrowser.Frame.Internal.Rpc.PointInFrame pointinframe)
        => dispatch.CallMethod<global::DotNetBrowser.Ui.Internal.Rpc.Point>(ServiceName, "TransformFramePointToRootViewPoint", pointinframe);
    /// <summary>
    /// Location in, Point out, under the method "TransformRootPointToFramePoint".
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Point> TransformRootPointToFramePoint(global::DotNetBrowser.Frame.Internal.Rpc.Location location)
        => dispatch.CallMethod<global::DotNetBrowser.Ui.Internal.Rpc.Point>(ServiceName, "TransformRootPointToFramePoint", location);
    /// <summary>
    /// Built on first read with DefaultTargetId as the default subscription id; the same stub is
    /// returned until Dispose clears it.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Frame.Internal.Rpc.SpellCheckCompleted> WhenSpellCheckCompleted => _whenSpellCheckCompleted ?? (_whenSpellCheckCompleted = CreateEventStub<global::DotNetBrowser.Frame.Internal.Rpc.SpellCheckCompleted>(ServiceName, "WhenSpellCheckCompleted", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Response> OnInjectCss
    {
      get
      {
        // The stub is built only when the getter first finds the cache empty.
        if (_onInjectCss == null)
        {
          // Bound to "OnInjectCss" and given InjectCss.Parser.
          _onInjectCss = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Response>(ServiceName, "OnInjectCss", global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Parser);
          // A FrameId target is copied into the stub. For any other DefaultTargetId, null
          // included, this class leaves TargetId unset.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onInjectCss.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        // Later reads return this same instance.
        return _onInjectCss;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Response> OnInjectJs
    {
      get
      {
        // Lazy creation, as for the CSS callback.
        if (_onInjectJs == null)
        {
          // Bound to "OnInjectJs" and given InjectJs.Parser.
          _onInjectJs = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Response>(ServiceName, "OnInjectJs", global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Parser);
          // A target is set only when DefaultTargetId is a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onInjectJs.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onInjectJs;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Response> OnCanAccessMember
    {
      get
      {
        // Built on the first read only.
        if (_onCanAccessMember == null)
        {
          // Bound to "OnCanAccessMember" and given CanAccessMember.Parser.
          _onCanAccessMember = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Response>(ServiceName, "OnCanAccessMember", global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Parser);
          // The same FrameId check decides whether a target is set.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onCanAccessMember.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onCanAccessMember;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Response> OnGetObjectType
    {
      get
      {
        // Built on the first read only.
        if (_onGetObjectType == null)
        {
          // Bound to "OnGetObjectType" and given GetObjectType.Parser.
          _onGetObjectType = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Response>(ServiceName, "OnGetObjectType", global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Parser);
          // The target is taken only from a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onGetObjectType.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onGetObjectType;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Response> OnInvokeMethod
    {
      get
      {
        // Built on the first read only.
        if (_onInvokeMethod == null)
        {
          // Bound to "OnInvokeMethod" and given InvokeMethod.Parser.
          _onInvokeMethod = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Response>(ServiceName, "OnInvokeMethod", global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Parser);
          // The target is taken only from a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onInvokeMethod.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onInvokeMethod;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Response> OnReadField
    {
      get
      {
        // Built on the first read only.
        if (_onReadField == null)
        {
          // Bound to "OnReadField" and given ReadField.Parser.
          _onReadField = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Response>(ServiceName, "OnReadField", global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Parser);
          // The target is taken only from a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onReadField.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onReadField;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Response> OnUpdateField
    {
      get
      {
        // Built on the first read only.
        if (_onUpdateField == null)
        {
          // Bound to "OnUpdateField" and given UpdateField.Parser.
          _onUpdateField = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Response>(ServiceName, "OnUpdateField", global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Parser);
          // The target is taken only from a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onUpdateField.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onUpdateField;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Response> OnEnumerateMembers
    {
      get
      {
        // Built on the first read only.
        if (_onEnumerateMembers == null)
        {
          // Bound to "OnEnumerateMembers" and given EnumerateMembers.Parser.
          _onEnumerateMembers = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Response>(ServiceName, "OnEnumerateMembers", global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Parser);
          // The target is taken only from a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onEnumerateMembers.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onEnumerateMembers;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Response> OnFinishFrameLoad
    {
      get
      {
        // Built on the first read only.
        if (_onFinishFrameLoad == null)
        {
          // Bound to "OnFinishFrameLoad" and given FinishFrameLoad.Parser.
          _onFinishFrameLoad = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Response>(ServiceName, "OnFinishFrameLoad", global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Parser);
          // The target is taken only from a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onFinishFrameLoad.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        return _onFinishFrameLoad;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Response> OnSwitchPageContexts
    {
      get
      {
        // Built on the first read only.
        if (_onSwitchPageContexts == null)
        {
          // Bound to "OnSwitchPageContexts" and given SwitchPageContexts.Parser.
          _onSwitchPageContexts = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.FrameId, global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Request, global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Response>(ServiceName, "OnSwitchPageContexts", global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Parser);
          // The target is taken only from a FrameId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.FrameId)
          {
            _onSwitchPageContexts.TargetId = (global::DotNetBrowser.Internal.Rpc.FrameId) DefaultTargetId;
          }
        }
        // Later reads return this same instance until Dispose clears the field.
        return _onSwitchPageContexts;
      }
    }

    public void Dispose()
    {
      // When the dispatch is not owned, neither the stubs nor the dispatch are disposed here.
      if (dispose)
      {
        // Each cached stub is disposed only if it was created, and its field is then cleared. The
        // order follows the field declarations, event first.
        _whenSpellCheckCompleted?.Dispose();
        _whenSpellCheckCompleted = null;
        _onInjectCss?.Dispose();
        _onInjectCss = null;
        _onInjectJs?.Dispose();
        _onInjectJs = null;
        _onCanAccessMember?.Dispose();
        _onCanAccessMember = null;
        _onGetObjectType?.Dispose();
        _onGetObjectType = null;
        _onInvokeMethod?.Dispose();
        _onInvokeMethod = null;
        _onReadField?.Dispose();
        _onReadField = null;
        _onUpdateField?.Dispose();
        _onUpdateField = null;
        _onEnumerateMembers?.Dispose();
        _onEnumerateMembers = null;
        _onFinishFrameLoad?.Dispose();
        _onFinishFrameLoad = null;
        _onSwitchPageContexts?.Dispose();
        _onSwitchPageContexts = null;
        // The dispatch goes last, after every stub that was created from it.
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
