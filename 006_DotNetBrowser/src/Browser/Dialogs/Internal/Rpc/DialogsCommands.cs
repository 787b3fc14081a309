/*
 * Host side of the "rpc.Dialogs" service. It holds one callback stub per dialog kind, eight in
 * all. Each stub is created lazily on first access through the dispatch object, and is bound to
 * the default target id when that id is a BrowserId. All calls and stub creation pass through
 * dispatch, which the constructors either receive directly or build as an RpcCommandsStub over a
 * connection. Dispose releases the stubs created so far and the dispatch, but only when this
 * object owns the dispatch.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Dialogs.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class DialogsCommands : global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.IDialogsCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.Dialogs";

    /// <summary>
    /// Ownership flag. When it is true, Dispose releases the callback stubs and the dispatch. The
    /// one-argument constructor and both connection constructors pass true.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Every method call, event stub and callback stub is created through this object.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Set only by the two connection constructors. The dispatch-only constructors leave it null,
    /// so stubs created through them get no TargetId.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Backing fields for the callback properties. Each stays null until its property is first
    /// read, and becomes null again after Dispose. They are protected, so subclasses can reach
    /// them.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response> _onBeforeFormRepost;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response> _onOpenFile;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response> _onOpenFiles;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response> _onOpenFolder;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response> _onSaveAsPdf;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response> _onSaveFile;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response> _onSelectColor;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response> _onOpenExternalApp;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public DialogsCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public DialogsCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // A null dispatch is rejected at once, so later calls can use the field without checking it.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public DialogsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public DialogsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response> OnBeforeFormRepost
    {
      get
      {
        // Lazy creation: the first read creates the stub with the method name and parser of
        // BeforeFormRepost, and later reads return that same object until Dispose clears the
        // field.
        if (_onBeforeFormRepost == null)
        {
          _onBeforeFormRepost = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response>(ServiceName, "OnBeforeFormRepost", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Parser);
          // The pattern is false for null and for any message type other than BrowserId; in those
          // cases the stub's TargetId is left as created.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onBeforeFormRepost.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onBeforeFormRepost;
      }
    }
    /// <summary>
    /// Created lazily in the same way as OnBeforeFormRepost, with its own method name and parser.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response> OnOpenFile
    {
      get
      {
        if (_onOpenFile == null)
        {
          _onOpenFile = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response>(ServiceName, "OnOpenFile", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onOpenFile.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onOpenFile;
      }
    }
    /// <summary>
    /// Same lazy creation, for the request that opens several files.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response> OnOpenFiles
    {
      get
      {
        if (_onOpenFiles == null)
        {
          _onOpenFiles = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response>(ServiceName, "OnOpenFiles", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onOpenFiles.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onOpenFiles;
      }
    }
    /// <summary>
    /// Same lazy creation, for the folder-selection request.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response> OnOpenFolder
    {
      get
      {
        if (_onOpenFolder == null)
        {
          _onOpenFolder = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response>(ServiceName, "OnOpenFolder", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onOpenFolder.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onOpenFolder;
      }
    }
    /// <summary>
    /// Same lazy creation, for the save-as-PDF request.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response> OnSaveAsPdf
    {
      get
      {
        if (_onSaveAsPdf == null)
        {
          _onSaveAsPdf = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response>(ServiceName, "OnSaveAsPdf", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onSaveAsPdf.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onSaveAsPdf;
      }
    }
    /// <summary>
    /// Same lazy creation, for the single-file save request.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response> OnSaveFile
    {
      get
      {
        if (_onSaveFile == null)
        {
          _onSaveFile = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response>(ServiceName, "OnSaveFile", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onSaveFile.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onSaveFile;
      }
    }
    /// <summary>
    /// Same lazy creation, for the colour-selection request.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response> OnSelectColor
    {
      get
      {
        if (_onSelectColor == null)
        {
          _onSelectColor = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response>(ServiceName, "OnSelectColor", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onSelectColor.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onSelectColor;
      }
    }
    /// <summary>
    /// Same lazy creation, for the external-application request.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response> OnOpenExternalApp
    {
      get
      {
        if (_onOpenExternalApp == null)
        {
          _onOpenExternalApp = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response>(ServiceName, "OnOpenExternalApp", global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId)
          {
            _onOpenExternalApp.TargetId = (global::DotNetBrowser.Internal.Rpc.BrowserId) DefaultTargetId;
          }
        }
        return _onOpenExternalApp;
      }
    }

    /// <summary>
    /// Does nothing unless this object owns the dispatch; otherwise the stubs and the dispatch are
    /// left for their owner to release.
    /// </summary>
    public void Dispose()
    {
      if (dispose)
      {
        // Only stubs that were actually created are disposed, since fields whose properties were
        // never read are still null. Each field is then cleared so it is not disposed again.
        _onBeforeFormRepost?.Dispose();
        _onBeforeFormRepost = null;
        _onOpenFile?.Dispose();
        _onOpenFile = null;
        _onOpenFiles?.Dispose();
        _onOpenFiles = null;
        _onOpenFolder?.Dispose();
        _onOpenFolder = null;
        _onSaveAsPdf?.Dispose();
        _onSaveAsPdf = null;
        _onSaveFile?.Dispose();
        _onSaveFile = null;
        _onSelectColor?.Dispose();
        _onSelectColor = null;
        _onOpenExternalApp?.Dispose();
        _onOpenExternalApp = null;
        // The dispatch is disposed last, after the stubs it created.
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
