/*
 * Client-side proxy for the element operations of the remote service registered as
 * rpc.dom.Element. Each public operation forwards its request message to the dispatch stub,
 * together with ServiceName and a fixed method-name string, and returns the stub's task typed to
 * the expected reply message. Construction either wraps an IRpcCommandsStub the caller supplies or
 * builds an RpcCommandsStub from a connection, and the ownership flag set there decides whether
 * Dispose releases that stub. The call, event and callback helpers also pass straight through, so
 * this object can itself serve as an IRpcCommandsStub for other code.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ElementCommands : global::DotNetBrowser.Dom.Internal.Rpc.IElementCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.dom.Element";

    /// <summary>
    /// True when this object owns dispatch and must dispose it. The one-argument constructor and
    /// both connection constructors set it to true, while the two-argument constructor takes it
    /// from the caller.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// The stub that carries every call out of this class. It is never null after construction, so
    /// no method here checks it again.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Target id set only by the two connection constructors. The constructors that take a stub
    /// leave it null, and no method in this class reads it.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public ElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public ElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // A null stub is rejected up front, so every forwarding method and Dispose can call dispatch
      // directly. The connection constructors always pass a freshly built stub here.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      // The reference is stored as given, so this object and any other holder of the same stub
      // share one instance.
      this.dispatch = dispatch;
      // A null stub has already thrown above, so this flag equals the dispose argument. Passing
      // false lets the caller keep using the stub after this object is disposed.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public ElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public ElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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
    /// Method names are passed as string literals. Renaming a C# method here leaves the remote call
    /// unchanged, while editing a literal changes which remote operation runs. GetAttribute replies
    /// with a wrapped string, read through the StringValue's Value.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetAttribute(global::DotNetBrowser.Dom.Internal.Rpc.GetAttributeRequest getattributerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetAttribute", getattributerequest);
    /// <summary>
    /// SetAttribute and RemoveAttribute reply with Empty, so awaiting their tasks only shows that
    /// the call completed. No data comes back.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAttribute(global::DotNetBrowser.Dom.Internal.Rpc.SetAttributeRequest setattributerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetAttribute", setattributerequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> RemoveAttribute(global::DotNetBrowser.Dom.Internal.Rpc.RemoveAttributeRequest removeattributerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "RemoveAttribute", removeattributerequest);
    /// <summary>
    /// HasAttribute answers with a wrapped bool. An unset BoolValue reads as false under Protobuf
    /// defaults, so a reply without the field looks the same as a real false.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> HasAttribute(global::DotNetBrowser.Dom.Internal.Rpc.HasAttributeRequest hasattributerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "HasAttribute", hasattributerequest);
    /// <summary>
    /// GetAttributes and GetAttributeNodes have reply types of their own, a GetAttributesResponse
    /// and a NodeInfoList, instead of a wrapped scalar.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.GetAttributesResponse> GetAttributes(global::DotNetBrowser.Dom.Internal.Rpc.GetAttributesRequest getattributesrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.GetAttributesResponse>(ServiceName, "GetAttributes", getattributesrequest);
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList> GetAttributeNodes(global::DotNetBrowser.Dom.Internal.Rpc.GetAttributeNodesRequest getattributenodesrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList>(ServiceName, "GetAttributeNodes", getattributenodesrequest);
    /// <summary>
    /// The HTML and text getters all reply with StringValue. Under Protobuf defaults an unset
    /// string field reads as empty, not null.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetInnerHtml(global::DotNetBrowser.Dom.Internal.Rpc.GetInnerHtmlRequest getinnerhtmlrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetInnerHtml", getinnerhtmlrequest);
    /// <summary>
    /// Unlike SetAttribute, the HTML and text setters reply with a wrapped bool rather than Empty,
    /// so callers get a value back to inspect.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> SetInnerHtml(global::DotNetBrowser.Dom.Internal.Rpc.SetInnerHtmlRequest setinnerhtmlrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "SetInnerHtml", setinnerhtmlrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetOuterHtml(global::DotNetBrowser.Dom.Internal.Rpc.GetOuterHtmlRequest getouterhtmlrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetOuterHtml", getouterhtmlrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> SetOuterHtml(global::DotNetBrowser.Dom.Internal.Rpc.SetOuterHtmlRequest setouterhtmlrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "SetOuterHtml", setouterhtmlrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetInnerText(global::DotNetBrowser.Dom.Internal.Rpc.GetInnerTextRequest getinnertextrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetInnerText", getinnertextrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> SetInnerText(global::DotNetBrowser.Dom.Internal.Rpc.SetInnerTextRequest setinnertextrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "SetInnerText", setinnertextrequest);
    /// <summary>
    /// This is the only call in the class whose reply type comes from the UI namespace, a Rect
    /// message.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Rect> GetBoundingClientRect(global::DotNetBrowser.Dom.Internal.Rpc.GetBoundingClientRectRequest getboundingclientrectrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Ui.Internal.Rpc.Rect>(ServiceName, "GetBoundingClientRect", getboundingclientrectrequest);
    /// <summary>
    /// Focus, Blur and ScrollIntoView reply with Empty, like SetAttribute. Each takes its own
    /// request type, so the compiler will not accept a request built for one call being passed to
    /// another.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Focus(global::DotNetBrowser.Dom.Internal.Rpc.FocusRequest focusrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Focus", focusrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Blur(global::DotNetBrowser.Dom.Internal.Rpc.BlurRequest blurrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Blur", blurrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ScrollIntoView(global::DotNetBrowser.Dom.Internal.Rpc.ScrollIntoViewRequest scrollintoviewrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ScrollIntoView", scrollintoviewrequest);

    /// <summary>
    /// There is no disposed flag. While the stub is owned, each call to Dispose reaches the stub's
    /// own Dispose, and the forwarding methods do not check for disposal.
    /// </summary>
    public void Dispose()
    {
      // The stub is left alone when the caller kept ownership, so a shared stub stays usable for
      // its other holders.
      if (dispose)
      {
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
