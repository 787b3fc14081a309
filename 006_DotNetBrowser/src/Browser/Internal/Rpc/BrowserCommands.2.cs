/*
 * Exposes the remote "rpc.Browser" service to .NET code as a typed client. Each request method
 * hands its protobuf argument to a single dispatch.CallMethod call, keyed by ServiceName and a
 * fixed method string, and returns the reply task unchanged. Event and callback members are built
 * lazily through CreateEventStub and CreateCallbackStub, which forward to the same dispatch
 * object, and are cached in protected fields. DefaultTargetId is passed to each event stub as its
 * default subscription id and, when it is a BrowserId, becomes each callback stub's target.
 * Dispose releases the cached stubs and then the dispatch object, but only when this instance was
 * built to own them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {
  /// <summary>
  /// The debugger attribute makes stepping skip over these pass-through members, so a step-into
  /// from caller code lands in the dispatch implementation rather than here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class BrowserCommands : IBrowserCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// Sent as the serviceName argument with every request and every stub creation below.
    /// IRpcService.Name returns this same constant, so the name this object reports and the name
    /// its calls carry always match.
    /// </summary>
    public const string ServiceName = "rpc.Browser";
    /// <summary>
    /// Decides whether Dispose does anything at all. When false, Dispose returns at once and the
    /// cached stubs and the dispatch object are left for whoever owns them to release.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Set once in the constructor and never null afterwards; every request, event stub and
    /// callback stub in this class goes through this one object.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Explicit implementation, so the name is reachable only through an IRpcService reference and
    /// always equals ServiceName.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Has no setter and is read only when a stub is first built. Its value at that moment is what
    /// an event or callback stub keeps, since later reads of the property return the cached stub
    /// and never consult this again.
    /// </summary>
    public pb::IMessage DefaultTargetId { get; }

    /// <summary>
    /// The single-argument form makes this instance the owner, so Dispose will release the stubs
    /// and the dispatch object.
    /// </summary>
    public BrowserCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch) : this(dispatch, true) { }

    /// <summary>
    /// Pass dispose as false when the dispatch object is shared with other users and must outlive
    /// this instance.
    /// </summary>
    public BrowserCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      // Throws before any field is assigned, so no instance can exist whose calls would hit a null
      // dispatch.
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Passes serviceName through as given rather than substituting ServiceName, so a caller
    /// holding this object as an IRpcCommandsStub can reach any service the dispatch object serves.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, pb::IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    /// <summary>
    /// The constraints require a concrete protobuf message type with a public parameterless
    /// constructor. The returned stub is not cached here; only the When properties below cache what
    /// they get from this method.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, pb::IMessage defaultSubscriptionId)  where TMessage : class, pb::IMessage, pb::IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    /// <summary>
    /// TId is the type of the target id, TReq and TResp the request and reply of the callback. The
    /// parser is forwarded as given, so each caller below picks the one matching its message.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, pb::MessageParser callbackMessageParser)
      where TId : class, pb::IMessage
      where TReq : class, pb::IMessage, new()
      where TResp : class, pb::IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }
    /// <summary>
    /// Setter-style call: the reply is the well-known Empty message, so the task only tells the
    /// caller that the request finished or failed.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetSize(global::DotNetBrowser.Browser.Internal.Rpc.SetSizeRequest setsizerequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetSize", setsizerequest);
    }

    /// <summary>
    /// Takes just a BrowserId as the request and resolves to a Size message from the Ui namespace.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Size> GetSize(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Ui.Internal.Rpc.Size>(ServiceName, "GetSize", browserid);
    }

    /// <summary>
    /// Same BrowserId request shape as GetSize, but the reply is a Display message from the Os
    /// namespace.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Os.Internal.Rpc.Display> GetDisplay(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Os.Internal.Rpc.Display>(ServiceName, "GetDisplay", browserid);
    }

    /// <summary>
    /// The request is a UserAgent message, not a BrowserId, so whatever identifies the target
    /// browser has to travel inside that message.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetUserAgent(global::DotNetBrowser.Browser.Internal.Rpc.UserAgent useragent) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetUserAgent", useragent);
    }

    /// <summary>
    /// Paired read for SetUserAgent; the reply is wrapped in a StringValue, so callers take the
    /// text from its Value.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetUserAgent(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetUserAgent", browserid);
    }

    /// <summary>
    /// Sends a dedicated SetUserAgentWithMetadataRequest under its own method string; like the
    /// other setters it resolves to Empty.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetUserAgentWithMetadata(global::DotNetBrowser.Browser.Internal.Rpc.SetUserAgentWithMetadataRequest setuseragentwithmetadatarequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetUserAgentWithMetadata", setuseragentwithmetadatarequest);
    }

    /// <summary>
    /// Differs from the previous call only in method string and request type; both are distinct
    /// entries on the remote side and are not interchangeable.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetUserAgentMetadata(global::DotNetBrowser.Browser.Internal.Rpc.SetUserAgentMetadataRequest setuseragentmetadatarequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetUserAgentMetadata", setuseragentmetadatarequest);
    }

    /// <summary>
    /// Resolves to a UserAgentMetadata message, the type the metadata setters above send inside
    /// their requests.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata> GetUserAgentMetadata(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata>(ServiceName, "GetUserAgentMetadata", browserid);
    }

    /// <summary>
    /// Takes a BrowserId and resolves to a FrameId; callers feed such ids back in through
    /// TargetFrame requests like the next method's.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameId> GetMainFrame(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.FrameId>(ServiceName, "GetMainFrame", browserid);
    }

    /// <summary>
    /// Uses a TargetFrame request rather than a BrowserId, because a single frame has to be named.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameId> GetParentFrame(global::DotNetBrowser.Internal.Rpc.TargetFrame targetframe) {
      return dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.FrameId>(ServiceName, "GetParentFrame", targetframe);
    }

    /// <summary>
    /// Resolves to a FrameIdList; a frame with no children gives back a list message with no
    /// entries rather than a null task result.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameIdList> GetChildFrames(global::DotNetBrowser.Internal.Rpc.TargetFrame targetframe) {
      return dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.FrameIdList>(ServiceName, "GetChildFrames", targetframe);
    }

    /// <summary>
    /// Same BrowserId-to-FrameId shape as GetMainFrame, sent under the "GetFocusedFrame" method
    /// string.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameId> GetFocusedFrame(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.FrameId>(ServiceName, "GetFocusedFrame", browserid);
    }

    /// <summary>
    /// Browser-wide counterpart of GetChildFrames: takes a BrowserId and resolves to a FrameIdList.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameIdList> GetAllFrames(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.FrameIdList>(ServiceName, "GetAllFrames", browserid);
    }

    /// <summary>
    /// The reply is a StringValue wrapper, so the text is read from its Value rather than from the
    /// task result directly.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetRemoteDebuggingUrl(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetRemoteDebuggingUrl", browserid);
    }

    /// <summary>
    /// The whole replacement is carried in ReplaceMisspelledWordRequest; the reply is Empty.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ReplaceMisspelledWord(global::DotNetBrowser.Browser.Internal.Rpc.ReplaceMisspelledWordRequest replacemisspelledwordrequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ReplaceMisspelledWord", replacemisspelledwordrequest);
    }

    /// <summary>
    /// The only request here whose reply is a BoolValue, so callers get a yes or no result back
    /// instead of a bare completion.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Close(global::DotNetBrowser.Browser.Internal.Rpc.CloseOptions closeoptions) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "Close", closeoptions);
    }

    /// <summary>
    /// Resolves to a GetBitmapResult wrapper rather than a bare Bitmap, unlike GetFavicon below.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.GetBitmapResult> GetBitmap(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Browser.Internal.Rpc.GetBitmapResult>(ServiceName, "GetBitmap", browserid);
    }

    /// <summary>
    /// Resolves directly to a Bitmap message from the Ui namespace.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetFavicon(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Ui.Internal.Rpc.Bitmap>(ServiceName, "GetFavicon", browserid);
    }

    /// <summary>
    /// Takes only a BrowserId and resolves to a PresentationRequestResponse message.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.PresentationRequestResponse> GetDefaultPresentationRequest(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::DotNetBrowser.Browser.Internal.Rpc.PresentationRequestResponse>(ServiceName, "GetDefaultPresentationRequest", browserid);
    }

    /// <summary>
    /// Fire-and-complete call that takes a BrowserId and resolves to Empty.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> OpenDevToolsWindow(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "OpenDevToolsWindow", browserid);
    }

    /// <summary>
    /// Uses the same BrowserId request as OpenDevToolsWindow under its own method string; the two
    /// are separate remote methods.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> CloseDevToolsWindow(global::DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "CloseDevToolsWindow", browserid);
    }

    /// <summary>
    /// Takes a TargetFrame, so the request names one frame rather than the whole browser; resolves
    /// to Empty.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ViewFrameSource(global::DotNetBrowser.Internal.Rpc.TargetFrame targetframe) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ViewFrameSource", targetframe);
    }

    /// <summary>
    /// All download details travel in DownloadUrlRequest; the task resolves to Empty once the call
    /// returns.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> DownloadUrl(global::DotNetBrowser.Browser.Internal.Rpc.DownloadUrlRequest downloadurlrequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "DownloadUrl", downloadurlrequest);
    }

    /// <summary>
    /// Holds the concrete RpcEvent so Dispose can release it; it stays null until WhenBrowserClosed
    /// is first read. Being protected, a derived class can read or preset it before that first
    /// read.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserClosed> _whenBrowserClosed;
    /// <summary>
    /// Builds the event stub on first read and caches it, so each later read returns the same
    /// instance and its subscriptions are shared.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserClosed> WhenBrowserClosed => _whenBrowserClosed ?? (_whenBrowserClosed = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.BrowserClosed>(ServiceName, "WhenBrowserClosed", DefaultTargetId));

    /// <summary>
    /// Null until first read of WhenBrowserBecameResponsive; set back to null by an owning Dispose.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameResponsive> _whenBrowserBecameResponsive;
    /// <summary>
    /// The event's wire name equals the property name, and DefaultTargetId is used as the default
    /// subscription id at creation time.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameResponsive> WhenBrowserBecameResponsive => _whenBrowserBecameResponsive ?? (_whenBrowserBecameResponsive = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameResponsive>(ServiceName, "WhenBrowserBecameResponsive", DefaultTargetId));

    /// <summary>
    /// Cache for the unresponsive event stub, paired with the responsive one above under a separate
    /// wire name.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameUnresponsive> _whenBrowserBecameUnresponsive;
    /// <summary>
    /// Same lazy pattern: the first read creates the stub through dispatch, and every later read
    /// returns the cached instance.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameUnresponsive> WhenBrowserBecameUnresponsive => _whenBrowserBecameUnresponsive ?? (_whenBrowserBecameUnresponsive = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameUnresponsive>(ServiceName, "WhenBrowserBecameUnresponsive", DefaultTargetId));

    /// <summary>
    /// Cache for the title event stub; null means it has not been read yet or has been released by
    /// Dispose.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.TitleChanged> _whenTitleChanged;
    /// <summary>
    /// The stub carries TitleChanged messages; DefaultTargetId supplies the default subscription id
    /// when the stub is built.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.TitleChanged> WhenTitleChanged => _whenTitleChanged ?? (_whenTitleChanged = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.TitleChanged>(ServiceName, "WhenTitleChanged", DefaultTargetId));

    /// <summary>
    /// Cache for the favicon event stub, created on first read of WhenFaviconChanged.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FaviconChanged> _whenFaviconChanged;
    /// <summary>
    /// Typed by FaviconChanged; GetFavicon is a separate request and does not use this stub.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FaviconChanged> WhenFaviconChanged => _whenFaviconChanged ?? (_whenFaviconChanged = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.FaviconChanged>(ServiceName, "WhenFaviconChanged", DefaultTargetId));

    /// <summary>
    /// Cache for the capture-start stub; it has its own field, separate from the capture-stopped
    /// one.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStarted> _whenMediaStreamCaptureStarted;
    /// <summary>
    /// Start and stop are two separate event stubs with their own wire names, so a listener needing
    /// both must subscribe to each.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStarted> WhenMediaStreamCaptureStarted => _whenMediaStreamCaptureStarted ?? (_whenMediaStreamCaptureStarted = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStarted>(ServiceName, "WhenMediaStreamCaptureStarted", DefaultTargetId));

    /// <summary>
    /// Cache for the capture-stopped stub, released in Dispose right after its start counterpart.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStopped> _whenMediaStreamCaptureStopped;
    /// <summary>
    /// Built lazily with the same DefaultTargetId rule as every other When property.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStopped> WhenMediaStreamCaptureStopped => _whenMediaStreamCaptureStopped ?? (_whenMediaStreamCaptureStopped = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStopped>(ServiceName, "WhenMediaStreamCaptureStopped", DefaultTargetId));

    /// <summary>
    /// Cache for the status event stub.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.StatusChanged> _whenStatusChanged;
    /// <summary>
    /// Typed by StatusChanged and created on first read, then reused.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.StatusChanged> WhenStatusChanged => _whenStatusChanged ?? (_whenStatusChanged = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.StatusChanged>(ServiceName, "WhenStatusChanged", DefaultTargetId));

    /// <summary>
    /// Cache for the focus-gained stub; the focus events each have their own stub and field.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusGained> _whenFocusGained;
    /// <summary>
    /// Typed by FocusGained and created on first read, then reused.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusGained> WhenFocusGained => _whenFocusGained ?? (_whenFocusGained = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.FocusGained>(ServiceName, "WhenFocusGained", DefaultTargetId));

    /// <summary>
    /// Cache for the focus-lost stub.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusLost> _whenFocusLost;
    /// <summary>
    /// Typed by FocusLost; subscribing here does not subscribe to FocusGained.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusLost> WhenFocusLost => _whenFocusLost ?? (_whenFocusLost = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.FocusLost>(ServiceName, "WhenFocusLost", DefaultTargetId));

    /// <summary>
    /// Cache for the focus-requested stub.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusRequested> _whenFocusRequested;
    /// <summary>
    /// Typed by FocusRequested; a separate stream from the gained and lost events.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusRequested> WhenFocusRequested => _whenFocusRequested ?? (_whenFocusRequested = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.FocusRequested>(ServiceName, "WhenFocusRequested", DefaultTargetId));

    /// <summary>
    /// Cache for the console message stub.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.ConsoleMessageReceived> _whenConsoleMessageReceived;
    /// <summary>
    /// Each ConsoleMessageReceived message arrives through this one cached stub once it has been
    /// created.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.ConsoleMessageReceived> WhenConsoleMessageReceived => _whenConsoleMessageReceived ?? (_whenConsoleMessageReceived = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.ConsoleMessageReceived>(ServiceName, "WhenConsoleMessageReceived", DefaultTargetId));

    /// <summary>
    /// Cache for the bounds-update stub.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.UpdateBoundsRequested> _whenUpdateBoundsRequested;
    /// <summary>
    /// Typed by UpdateBoundsRequested and served under the "rpc.Browser" service name.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.UpdateBoundsRequested> WhenUpdateBoundsRequested => _whenUpdateBoundsRequested ?? (_whenUpdateBoundsRequested = CreateEventStub<global::DotNetBrowser.Browser.Internal.Rpc.UpdateBoundsRequested>(ServiceName, "WhenUpdateBoundsRequested", DefaultTargetId));

    /// <summary>
    /// Cache for a stub whose message type comes from the Plugin namespace, though it is still
    /// served under "rpc.Browser".
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded> _whenPdfDocumentLoaded;
    /// <summary>
    /// Typed by PdfDocumentLoaded; load success and load failure are separate stubs.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded> WhenPdfDocumentLoaded => _whenPdfDocumentLoaded ?? (_whenPdfDocumentLoaded = CreateEventStub<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded>(ServiceName, "WhenPdfDocumentLoaded", DefaultTargetId));

    /// <summary>
    /// Cache for the PDF load-failure stub.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed> _whenPdfDocumentLoadFailed;
    /// <summary>
    /// Typed by PdfDocumentLoadFailed; creating it does not create the success stub.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed> WhenPdfDocumentLoadFailed => _whenPdfDocumentLoadFailed ?? (_whenPdfDocumentLoadFailed = CreateEventStub<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed>(ServiceName, "WhenPdfDocumentLoadFailed", DefaultTargetId));

    /// <summary>
    /// Cache for a stub typed from the Capture namespace.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted> _whenCaptureSessionStarted;
    /// <summary>
    /// Typed by CaptureSessionStarted; it has its own wire name, separate from the
    /// OnStartCaptureSession callback further down.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted> WhenCaptureSessionStarted => _whenCaptureSessionStarted ?? (_whenCaptureSessionStarted = CreateEventStub<global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted>(ServiceName, "WhenCaptureSessionStarted", DefaultTargetId));

    /// <summary>
    /// Holds the concrete RpcCallback so Dispose can release it; the property exposes it only
    /// through IRpcCallback. Callback stubs carry a request and a response type, unlike the one-way
    /// event stubs above.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response> _onPressKey;
    /// <summary>
    /// The getter uses an explicit null test rather than the ?? pattern, because the stub may need
    /// its TargetId set after creation and before it is first returned.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response> OnPressKey {
      get {
        if (_onPressKey == null) {
          // The parser passed is PressKey.Parser, the outer message's parser, not the parser of
          // the nested Request type.
          _onPressKey = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response>(ServiceName, "OnPressKey", global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Parser);
          // The type test passes only when DefaultTargetId holds a BrowserId. Any other value,
          // including null, leaves TargetId as CreateCallbackStub returned it. The test runs once,
          // at creation, so a cached stub keeps whatever target it got then.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onPressKey.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        // Later reads skip creation and the TargetId step and return the cached instance.
        return _onPressKey;
      }
    }

    /// <summary>
    /// Cache for the key-release callback; it is built and released separately from the key-press
    /// one.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response> _onReleaseKey;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response> OnReleaseKey {
      get {
        if (_onReleaseKey == null) {
          // Typed by ReleaseKey's nested Request and Response and parsed with ReleaseKey.Parser.
          _onReleaseKey = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response>(ServiceName, "OnReleaseKey", global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Parser);
          // TargetId is copied only for a BrowserId default, as for every callback stub in this
          // class.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onReleaseKey.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onReleaseKey;
      }
    }

    /// <summary>
    /// Cache for the typed-key callback, the third key callback next to press and release.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response> _onTypeKey;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response> OnTypeKey {
      get {
        if (_onTypeKey == null) {
          // Uses TypeKey.Parser and the "OnTypeKey" wire name.
          _onTypeKey = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response>(ServiceName, "OnTypeKey", global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Parser);
          // Same one-time BrowserId check as the other callbacks; later reads do not repeat it.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onTypeKey.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onTypeKey;
      }
    }

    /// <summary>
    /// Cache for the mouse-enter callback, the first of the mouse callbacks that follow.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response> _onEnterMouse;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response> OnEnterMouse {
      get {
        if (_onEnterMouse == null) {
          // Built with EnterMouse.Parser; its Request and Response are the nested types of
          // EnterMouse.
          _onEnterMouse = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response>(ServiceName, "OnEnterMouse", global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Parser);
          // Target assignment is skipped when DefaultTargetId is not a BrowserId.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onEnterMouse.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onEnterMouse;
      }
    }

    /// <summary>
    /// Cache for the mouse-exit callback.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response> _onExitMouse;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response> OnExitMouse {
      get {
        if (_onExitMouse == null) {
          // Uses ExitMouse.Parser and the "OnExitMouse" wire name.
          _onExitMouse = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response>(ServiceName, "OnExitMouse", global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onExitMouse.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onExitMouse;
      }
    }

    /// <summary>
    /// Cache for the mouse-move callback; each motion request is routed through this one instance
    /// once it exists.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response> _onMoveMouse;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response> OnMoveMouse {
      get {
        if (_onMoveMouse == null) {
          // Uses MoveMouse.Parser; its messages are separate from the wheel messages handled by
          // OnMoveMouseWheel.
          _onMoveMouse = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response>(ServiceName, "OnMoveMouse", global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onMoveMouse.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onMoveMouse;
      }
    }

    /// <summary>
    /// Cache for the mouse-press callback.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response> _onPressMouse;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response> OnPressMouse {
      get {
        if (_onPressMouse == null) {
          // Built with PressMouse.Parser under "OnPressMouse".
          _onPressMouse = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response>(ServiceName, "OnPressMouse", global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onPressMouse.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onPressMouse;
      }
    }

    /// <summary>
    /// Cache for the mouse-release callback, paired with the press callback above.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response> _onReleaseMouse;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response> OnReleaseMouse {
      get {
        if (_onReleaseMouse == null) {
          // Built with ReleaseMouse.Parser under "OnReleaseMouse".
          _onReleaseMouse = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response>(ServiceName, "OnReleaseMouse", global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onReleaseMouse.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onReleaseMouse;
      }
    }

    /// <summary>
    /// Cache for the wheel callback.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response> _onMoveMouseWheel;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response> OnMoveMouseWheel {
      get {
        if (_onMoveMouseWheel == null) {
          // Built with MoveMouseWheel.Parser; a separate stub from OnMoveMouse.
          _onMoveMouseWheel = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response>(ServiceName, "OnMoveMouseWheel", global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onMoveMouseWheel.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onMoveMouseWheel;
      }
    }

    /// <summary>
    /// Cache for a callback typed from the Download namespace.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response> _onStartDownload;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response> OnStartDownload {
      get {
        if (_onStartDownload == null) {
          // Uses StartDownload.Parser. This is a callback, whereas DownloadUrl above is an
          // outgoing request.
          _onStartDownload = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response>(ServiceName, "OnStartDownload", global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onStartDownload.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onStartDownload;
      }
    }

    /// <summary>
    /// Cache for the touch-start callback; touch has four separate callbacks: start, move, end and
    /// cancel.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response> _onStartTouch;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response> OnStartTouch {
      get {
        if (_onStartTouch == null) {
          // Built with StartTouch.Parser under "OnStartTouch".
          _onStartTouch = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response>(ServiceName, "OnStartTouch", global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onStartTouch.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onStartTouch;
      }
    }

    /// <summary>
    /// Cache for the touch-move callback.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response> _onMoveTouch;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response> OnMoveTouch {
      get {
        if (_onMoveTouch == null) {
          // Built with MoveTouch.Parser under "OnMoveTouch".
          _onMoveTouch = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response>(ServiceName, "OnMoveTouch", global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onMoveTouch.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onMoveTouch;
      }
    }

    /// <summary>
    /// Cache for the touch-end callback.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response> _onEndTouch;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response> OnEndTouch {
      get {
        if (_onEndTouch == null) {
          // Built with EndTouch.Parser; it is a separate stub from OnCancelTouch.
          _onEndTouch = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response>(ServiceName, "OnEndTouch", global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onEndTouch.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onEndTouch;
      }
    }

    /// <summary>
    /// Cache for the touch-cancel callback.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response> _onCancelTouch;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response> OnCancelTouch {
      get {
        if (_onCancelTouch == null) {
          // Built with CancelTouch.Parser under "OnCancelTouch".
          _onCancelTouch = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response>(ServiceName, "OnCancelTouch", global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onCancelTouch.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onCancelTouch;
      }
    }

    /// <summary>
    /// Cache for a callback typed from the Capture namespace.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response> _onStartCaptureSession;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response> OnStartCaptureSession {
      get {
        if (_onStartCaptureSession == null) {
          // Uses StartCaptureSession.Parser under "OnStartCaptureSession"; the
          // WhenCaptureSessionStarted event is a separate stub.
          _onStartCaptureSession = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response>(ServiceName, "OnStartCaptureSession", global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onStartCaptureSession.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onStartCaptureSession;
      }
    }

    /// <summary>
    /// Cache for a callback typed from the Plugin namespace, served under "rpc.Browser".
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response> _onRequestPdfDocumentPassword;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response> OnRequestPdfDocumentPassword {
      get {
        if (_onRequestPdfDocumentPassword == null) {
          // Built with RequestPdfDocumentPassword.Parser; its Response type is the nested Response
          // of that message.
          _onRequestPdfDocumentPassword = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response>(ServiceName, "OnRequestPdfDocumentPassword", global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onRequestPdfDocumentPassword.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onRequestPdfDocumentPassword;
      }
    }

    /// <summary>
    /// Cache for a callback typed from the User namespace.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response> _onSaveUserDataProfile;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response> OnSaveUserDataProfile {
      get {
        if (_onSaveUserDataProfile == null) {
          // Built with SaveUserDataProfile.Parser; it is a separate stub from the update callback
          // below.
          _onSaveUserDataProfile = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response>(ServiceName, "OnSaveUserDataProfile", global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onSaveUserDataProfile.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onSaveUserDataProfile;
      }
    }

    /// <summary>
    /// Cache for the profile-update callback.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response> _onUpdateUserDataProfile;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response> OnUpdateUserDataProfile {
      get {
        if (_onUpdateUserDataProfile == null) {
          // Built with UpdateUserDataProfile.Parser under "OnUpdateUserDataProfile".
          _onUpdateUserDataProfile = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response>(ServiceName, "OnUpdateUserDataProfile", global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onUpdateUserDataProfile.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onUpdateUserDataProfile;
      }
    }

    /// <summary>
    /// Cache for a callback typed from the Extensions namespace.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response> _onOpenExtensionActionPopup;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response> OnOpenExtensionActionPopup {
      get {
        if (_onOpenExtensionActionPopup == null) {
          // Built with OpenExtensionActionPopup.Parser under "OnOpenExtensionActionPopup".
          _onOpenExtensionActionPopup = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response>(ServiceName, "OnOpenExtensionActionPopup", global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onOpenExtensionActionPopup.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onOpenExtensionActionPopup;
      }
    }

    /// <summary>
    /// Cache for a callback typed from the Card namespace.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response> _onSaveCreditCard;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response> OnSaveCreditCard {
      get {
        if (_onSaveCreditCard == null) {
          // Built with SaveCreditCard.Parser under "OnSaveCreditCard".
          _onSaveCreditCard = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response>(ServiceName, "OnSaveCreditCard", global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onSaveCreditCard.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onSaveCreditCard;
      }
    }

    /// <summary>
    /// Cache for the text-replacement menu callback, whose message type lives in this class's own
    /// namespace.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Response> _onShowTextReplacementMenu;
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Response> OnShowTextReplacementMenu {
      get {
        if (_onShowTextReplacementMenu == null) {
          // Built with ShowTextReplacementMenu.Parser; like all callback stubs here it is created
          // on first read and reused until Dispose.
          _onShowTextReplacementMenu = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Response>(ServiceName, "OnShowTextReplacementMenu", global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) {
            _onShowTextReplacementMenu.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
          }
        }
        return _onShowTextReplacementMenu;
      }
    }

    /// <summary>
    /// Releases stubs first and the dispatch object last, in case a stub's Dispose still reaches
    /// dispatch. Calling it again finds the fields null and only repeats the final dispatch.Dispose
    /// call.
    /// </summary>
    public void Dispose() {
      // With dispose false the method is a no-op: no stub is released, no field is cleared and
      // dispatch stays open.
      if (dispose) {
        // The null-conditional call skips stubs that were never read, so a commands object that
        // created no stubs only disposes dispatch.
        _whenBrowserClosed?.Dispose();
        // Clearing the field means a later read of WhenBrowserClosed would build a fresh stub
        // instead of returning the disposed one.
        _whenBrowserClosed = null;
        _whenBrowserBecameResponsive?.Dispose();
        _whenBrowserBecameResponsive = null;
        _whenBrowserBecameUnresponsive?.Dispose();
        _whenBrowserBecameUnresponsive = null;
        _whenTitleChanged?.Dispose();
        _whenTitleChanged = null;
        _whenFaviconChanged?.Dispose();
        _whenFaviconChanged = null;
        _whenMediaStreamCaptureStarted?.Dispose();
        _whenMediaStreamCaptureStarted = null;
        _whenMediaStreamCaptureStopped?.Dispose();
        _whenMediaStreamCaptureStopped = null;
        _whenStatusChanged?.Dispose();
        _whenStatusChanged = null;
        _whenFocusGained?.Dispose();
        _whenFocusGained = null;
        _whenFocusLost?.Dispose();
        _whenFocusLost = null;
        _whenFocusRequested?.Dispose();
        _whenFocusRequested = null;
        _whenConsoleMessageReceived?.Dispose();
        _whenConsoleMessageReceived = null;
        _whenUpdateBoundsRequested?.Dispose();
        _whenUpdateBoundsRequested = null;
        _whenPdfDocumentLoaded?.Dispose();
        _whenPdfDocumentLoaded = null;
        _whenPdfDocumentLoadFailed?.Dispose();
        _whenPdfDocumentLoadFailed = null;
        _whenCaptureSessionStarted?.Dispose();
        _whenCaptureSessionStarted = null;
        // The callback stubs are released the same way as the events above: dispose if created,
        // then clear the cache field.
        _onPressKey?.Dispose();
        _onPressKey = null;
        _onReleaseKey?.Dispose();
        _onReleaseKey = null;
        _onTypeKey?.Dispose();
        _onTypeKey = null;
        _onEnterMouse?.Dispose();
        _onEnterMouse = null;
        _onExitMouse?.Dispose();
        _onExitMouse = null;
        _onMoveMouse?.Dispose();
        _onMoveMouse = null;
        _onPressMouse?.Dispose();
        _onPressMouse = null;
        _onReleaseMouse?.Dispose();
        _onReleaseMouse = null;
        _onMoveMouseWheel?.Dispose();
        _onMoveMouseWheel = null;
        _onStartDownload?.Dispose();
        _onStartDownload = null;
        _onStartTouch?.Dispose();
        _onStartTouch = null;
        _onMoveTouch?.Dispose();
        _onMoveTouch = null;
        _onEndTouch?.Dispose();
        _onEndTouch = null;
        _onCancelTouch?.Dispose();
        _onCancelTouch = null;
        _onStartCaptureSession?.Dispose();
        _onStartCaptureSession = null;
        _onRequestPdfDocumentPassword?.Dispose();
        _onRequestPdfDocumentPassword = null;
        _onSaveUserDataProfile?.Dispose();
        _onSaveUserDataProfile = null;
        _onUpdateUserDataProfile?.Dispose();
        _onUpdateUserDataProfile = null;
        _onOpenExtensionActionPopup?.Dispose();
        _onOpenExtensionActionPopup = null;
        _onSaveCreditCard?.Dispose();
        _onSaveCreditCard = null;
        _onShowTextReplacementMenu?.Dispose();
        _onShowTextReplacementMenu = null;
        // Runs after every cached stub has been released, so no stub outlives the dispatch object
        // when this instance owns both.
        dispatch.Dispose();
      }
    }
  }
}
#endregion
