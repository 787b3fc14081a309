/*
 * Sends DOM node operations to a remote service through a dispatch stub. Each command method
 * passes its request message, the fixed service name and its own method-name string to the stub,
 * and returns the stub's task unchanged, with no local processing. The class also implements the
 * stub interface itself by forwarding CallMethod, CreateEventStub and CreateCallbackStub to the
 * same dispatch object, so an instance can be used wherever a stub is expected. Constructors
 * either take a ready stub or build one from a connection, optionally with parameters. The only
 * state is the stub, an ownership flag that decides whether Dispose passes on to the stub, and an
 * optional default target id.
 */
namespace DotNetBrowser.Dom.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class NodeCommands: global::DotNetBrowser.Internals.Ipc.IRpcService, INodeCommands, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// This string is passed as the service name in every command below and to the RpcCommandsStub
    /// built by the connection constructors, so the two always agree; changing it changes which
    /// service every call names.
    /// </summary>
    public const string ServiceName= "rpc.dom.Node";
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name { get { return ServiceName; } }
    /// <summary>
    /// Ownership flag: when true, Dispose also disposes the dispatch stub; when false, the stub is
    /// left for its creator to dispose.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Every command and every stub-creation method goes through this one object; it is set once in
    /// the constructor and never null afterwards.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;
    /// <summary>
    /// Set only by the connection-based constructors; an instance built from an existing stub
    /// leaves it null.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Defaults ownership to true, so disposing this instance also disposes the stub passed in; use
    /// the two-argument form with false to keep the stub alive.
    /// </summary>
    public NodeCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch): this(dispatch, true) {}

    public NodeCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // The check runs before any field is assigned, so a null stub throws ArgumentNullException
      // and no partly built instance exists.
      if (dispatch == null)
      {
        throw new global::System.ArgumentNullException(nameof(dispatch));
      }
      this.dispatch = dispatch;
      // Because the null check above has already passed, this equals the dispose argument: for
      // example, passing false gives false and Dispose leaves the stub untouched.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public NodeCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public NodeCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Explicit interface implementation: the caller's serviceName is forwarded as given, not
    /// replaced with ServiceName, so calls through the interface may name any service.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request) {
        return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    /// <summary>
    /// Forwards to the dispatch stub with the caller's service and method names; the generic
    /// constraints match those the stub requires for parsing incoming event messages.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new() {
        return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    /// <summary>
    /// Forwards to the dispatch stub; the supplied parser is handed over unchanged to read incoming
    /// callback messages.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser) where TId : class, global::Google.Protobuf.IMessage where TReq : class, global::Google.Protobuf.IMessage, new() where TResp : class, global::Google.Protobuf.IMessage, new() {
        return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }
    /// <summary>
    /// Each command follows this pattern: the same service name, a literal method name and a
    /// response type chosen by the generic argument, here a single NodeInfo.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> GetDocument(global::DotNetBrowser.Dom.Internal.Rpc.GetDocumentRequest getdocumentrequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo>(ServiceName, "GetDocument", getdocumentrequest);
    }

    /// <summary>
    /// The node name comes back wrapped in a StringValue message rather than a bare string; callers
    /// unwrap its Value.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetNodeName(global::DotNetBrowser.Dom.Internal.Rpc.GetNodeNameRequest getnodenamerequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetNodeName", getnodenamerequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetNodeValue(global::DotNetBrowser.Dom.Internal.Rpc.GetNodeValueRequest getnodevaluerequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetNodeValue", getnodevaluerequest);
    }

    /// <summary>
    /// The Empty response carries no data; the returned task only signals that the call finished or
    /// failed.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetNodeValue(global::DotNetBrowser.Dom.Internal.Rpc.SetNodeValueRequest setnodevaluerequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetNodeValue", setnodevaluerequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> GetParent(global::DotNetBrowser.Dom.Internal.Rpc.GetParentRequest getparentrequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo>(ServiceName, "GetParent", getparentrequest);
    }

    /// <summary>
    /// Returns a NodeInfoList, so several child nodes arrive in one response instead of one call
    /// per child.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList> GetChildren(global::DotNetBrowser.Dom.Internal.Rpc.GetChildrenRequest getchildrenrequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList>(ServiceName, "GetChildren", getchildrenrequest);
    }

    /// <summary>
    /// Sibling lookups return a NodeInfo like GetParent; the request type alone selects the
    /// direction.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> GetNextSibling(global::DotNetBrowser.Dom.Internal.Rpc.GetNextSiblingRequest getnextsiblingrequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo>(ServiceName, "GetNextSibling", getnextsiblingrequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> GetPreviousSibling(global::DotNetBrowser.Dom.Internal.Rpc.GetPreviousSiblingRequest getprevioussiblingrequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo>(ServiceName, "GetPreviousSibling", getprevioussiblingrequest);
    }

    /// <summary>
    /// Click completes with Empty, so the caller learns only that the call ended, not what the
    /// click caused.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Click(global::DotNetBrowser.Dom.Internal.Rpc.ClickRequest clickrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Click", clickrequest);
    }

    /// <summary>
    /// The tree-changing commands here and below return a BoolValue, so the remote side reports the
    /// outcome as a flag rather than returning a node.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> InsertChild(global::DotNetBrowser.Dom.Internal.Rpc.InsertChildRequest insertchildrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "InsertChild", insertchildrequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> ReplaceChild(global::DotNetBrowser.Dom.Internal.Rpc.ReplaceChildRequest replacechildrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "ReplaceChild", replacechildrequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> RemoveChild(global::DotNetBrowser.Dom.Internal.Rpc.RemoveChildRequest removechildrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "RemoveChild", removechildrequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> AppendChild(global::DotNetBrowser.Dom.Internal.Rpc.AppendChildRequest appendchildrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "AppendChild", appendchildrequest);
    }

    /// <summary>
    /// Text content is read and written as separate calls with their own request types; the setter
    /// completes with Empty.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetTextContent(global::DotNetBrowser.Dom.Internal.Rpc.GetTextContentRequest gettextcontentrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetTextContent", gettextcontentrequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetTextContent(global::DotNetBrowser.Dom.Internal.Rpc.SetTextContentRequest settextcontentrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetTextContent", settextcontentrequest);
    }

    /// <summary>
    /// Evaluate returns an XPathResponse, a different type from the NodeInfoList used by the lookup
    /// methods below.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.XPathResponse> Evaluate(global::DotNetBrowser.Dom.Internal.Rpc.EvaluateRequest evaluaterequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.XPathResponse>(ServiceName, "Evaluate", evaluaterequest);
    }

    /// <summary>
    /// The four element lookups differ only in request type and method name; each returns a
    /// NodeInfoList.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList> GetElementsByTagName(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByTagNameRequest getelementsbytagnamerequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList>(ServiceName, "GetElementsByTagName", getelementsbytagnamerequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList> GetElementsByName(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByNameRequest getelementsbynamerequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList>(ServiceName, "GetElementsByName", getelementsbynamerequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList> GetElementsByClassName(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByClassNameRequest getelementsbyclassnamerequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList>(ServiceName, "GetElementsByClassName", getelementsbyclassnamerequest);
    }

    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList> GetElementsByCssSelector(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByCssSelectorRequest getelementsbycssselectorrequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList>(ServiceName, "GetElementsByCssSelector", getelementsbycssselectorrequest);
    }

    /// <summary>
    /// The XPath of a node comes back as a StringValue, unlike Evaluate which takes an expression
    /// and returns an XPathResponse.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetXPath(global::DotNetBrowser.Dom.Internal.Rpc.GetXPathRequest getxpathrequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetXPath", getxpathrequest);
    }

    /// <summary>
    /// The comparison result arrives in its own DocumentPositionsValue message rather than a plain
    /// number.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.DocumentPositionsValue> CompareDocumentPosition(global::DotNetBrowser.Dom.Internal.Rpc.CompareDocumentPositionRequest comparedocumentpositionrequest) {
        return dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.DocumentPositionsValue>(ServiceName, "CompareDocumentPosition", comparedocumentpositionrequest);
    }

    /// <summary>
    /// This sends a remote call named Close with a CloseNodeRequest; it does not touch the
    /// ownership flag or the local stub, which only Dispose handles.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Close(global::DotNetBrowser.Dom.Internal.Rpc.CloseNodeRequest closenoderequest) {
        return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Close", closenoderequest);
    }
    /// <summary>
    /// Disposes the stub only when this instance owns it; an instance built with the ownership flag
    /// false leaves the stub for its creator.
    /// </summary>
    public void Dispose()
    {
      // Set once in the constructor and never changed, so repeated Dispose calls each reach the
      // stub when the flag is true.
      if (dispose)
      {
        dispatch.Dispose();
      }
    }
  }
}
