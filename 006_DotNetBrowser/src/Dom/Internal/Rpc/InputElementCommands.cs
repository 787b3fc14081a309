/*
 * Client-side proxy for the input-element operations of the remote service registered as
 * rpc.dom.InputElement. Each operation sends its request through the dispatch stub under
 * ServiceName and a fixed method-name literal, and returns the typed reply task. Most operations
 * are queries answered with a wrapped bool. The checked state and the file list are each set and
 * read by separate calls. Ownership of the stub is settled in the constructors, and Dispose
 * releases it only when owned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class InputElementCommands : global::DotNetBrowser.Dom.Internal.Rpc.IInputElementCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.dom.InputElement";

    /// <summary>
    /// Records whether Dispose must release dispatch. Only the two-argument constructor can make it
    /// false.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Every operation in this class goes through this one stub, and it is never null once
    /// construction succeeds.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Filled only by the connection constructors and left null otherwise. No member of this class
    /// reads it.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public InputElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public InputElementCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // A null stub fails here with ArgumentNullException, before any field is assigned.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      // The stub is shared by reference, so another owner of the same stub sees the same instance.
      this.dispatch = dispatch;
      // The null case has already thrown, so the stored flag is simply the dispose argument.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public InputElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public InputElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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
    /// Every Is query replies with a wrapped bool. An unset BoolValue reads as false, so a reply
    /// without the field cannot be told apart from a real false.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsCheckbox(global::DotNetBrowser.Dom.Internal.Rpc.IsCheckboxRequest ischeckboxrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsCheckbox", ischeckboxrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsRadioButton(global::DotNetBrowser.Dom.Internal.Rpc.IsRadioButtonRequest isradiobuttonrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsRadioButton", isradiobuttonrequest);
    /// <summary>
    /// Each query sends its own request type under its own method-name literal. Editing a literal
    /// redirects the call without any compile error.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsEmailField(global::DotNetBrowser.Dom.Internal.Rpc.IsEmailFieldRequest isemailfieldrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsEmailField", isemailfieldrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsPasswordField(global::DotNetBrowser.Dom.Internal.Rpc.IsPasswordFieldRequest ispasswordfieldrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsPasswordField", ispasswordfieldrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsTextField(global::DotNetBrowser.Dom.Internal.Rpc.IsTextFieldRequest istextfieldrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsTextField", istextfieldrequest);
    /// <summary>
    /// IsFile and IsMultipleFile are separate remote calls, so learning both facts takes two calls
    /// through dispatch.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsFile(global::DotNetBrowser.Dom.Internal.Rpc.IsFileRequest isfilerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsFile", isfilerequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsMultipleFile(global::DotNetBrowser.Dom.Internal.Rpc.IsMultipleFileRequest ismultiplefilerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsMultipleFile", ismultiplefilerequest);
    /// <summary>
    /// IsChecked and SetChecked form a read and write pair. SetChecked replies with Empty, so
    /// reading the state back needs a further IsChecked call.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsChecked(global::DotNetBrowser.Dom.Internal.Rpc.IsCheckedRequest ischeckedrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsChecked", ischeckedrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetChecked(global::DotNetBrowser.Dom.Internal.Rpc.SetCheckedRequest setcheckedrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetChecked", setcheckedrequest);
    /// <summary>
    /// IsText and IsTextField are distinct calls with distinct request types. Which inputs each one
    /// reports as true is decided by the remote side.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsText(global::DotNetBrowser.Dom.Internal.Rpc.IsTextRequest istextrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsText", istextrequest);
    /// <summary>
    /// SetFile replies with Empty while GetFiles returns a FilePathList, so checking what was set
    /// takes a separate GetFiles call.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetFile(global::DotNetBrowser.Dom.Internal.Rpc.SetFileRequest setfilerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetFile", setfilerequest);
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.FilePathList> GetFiles(global::DotNetBrowser.Dom.Internal.Rpc.GetFilesRequest getfilesrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Dom.Internal.Rpc.FilePathList>(ServiceName, "GetFiles", getfilesrequest);

    /// <summary>
    /// Dispose has no disposed flag, so each call reaches dispatch again while the stub is owned.
    /// </summary>
    public void Dispose()
    {
      // When ownership stayed with the caller, the stub is left open for its other users.
      if (dispose)
      {
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
