/*
 * Client side of the rpc.BrowserWidget service. It offers typed methods that send widget commands
 * (focus, attach, show and hide, bounds, forwarded keyboard, mouse, touch and drag input,
 * accessibility and DPI settings), plus lazily created stubs for the notifications and requests
 * that come back. Every outgoing call goes through the dispatch stub with ServiceName and the
 * method's name as a string, and returns the Task that dispatch gives. The event and callback
 * properties build their stub on first read through the same dispatch, tie it to DefaultTargetId,
 * and cache it in a protected field. Dispose tears those cached stubs down and then the dispatch,
 * but only when the instance was built to own it.
 */
using System;
using Google.Protobuf;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using System.Threading.Tasks;

namespace DotNetBrowser.Browser.Internal.Rpc {
  [System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class BrowserWidgetCommands : IBrowserWidgetCommands, IRpcService, IRpcCommandsStub, IDisposable {
    /// <summary>
    /// Passed with every call and stub creation made by this class. The connection constructors
    /// also use it as the new dispatch stub's service name.
    /// </summary>
    public const string ServiceName = "rpc.BrowserWidget";
    /// <summary>
    /// All traffic goes through this stub. The constructor rejects null, so it is never null
    /// afterwards.
    /// </summary>
    private readonly IRpcCommandsStub dispatch;
    /// <summary>
    /// Decides whether Dispose releases the cached stubs and the dispatch stub. When false, they
    /// are left for whoever owns dispatch to release.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Cached event stubs. Each is null until its property is first read, and null again after
    /// Dispose. They are protected, so a subclass can read or pre-set them and the property then
    /// uses that value.
    /// </summary>
    protected RpcEvent<CursorChanged> _whenCursorChanged;
    protected RpcEvent<TooltipChanged> _whenTooltipChanged;
    protected RpcEvent<DropDownCreated> _whenDropDownCreated;
    protected RpcEvent<DropDownDeleted> _whenDropDownDeleted;
    protected RpcEvent<DragCursorUpdated> _whenDragCursorUpdated;
    protected RpcEvent<AriaLiveRegionChanged> _whenAriaLiveRegionChanged;
    /// <summary>
    /// Cached callback stubs, each keyed by a BrowserId and built on the first read of its On
    /// property.
    /// </summary>
    protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, CreateWebDialog.Types.Request, CreateWebDialog.Types.Response> _onCreateWebDialog;
    protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, UpdateSurface.Types.Request, UpdateSurface.Types.Response> _onUpdateSurface;
    protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, UpdateLayer.Types.Request, UpdateLayer.Types.Response> _onUpdateLayer;
    protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, ShowDropdown.Types.Request, ShowDropdown.Types.Response> _onShowDropdown;
    protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, TakeFocus.Types.Request, TakeFocus.Types.Response> _onTakeFocus;
    protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, AccessibilityRequestFocus.Types.Request, AccessibilityRequestFocus.Types.Response> _onAccessibilityRequestFocus;

    string IRpcService.Name => ServiceName;
    /// <summary>
    /// Id that event stubs subscribe with and that callback stubs target. Only the connection
    /// constructors set it, so it stays null when the object is built from an existing dispatch
    /// stub.
    /// </summary>
    public IMessage DefaultTargetId { get; }

    /// <summary>
    /// Takes ownership of dispatch: Dispose will dispose it along with the cached stubs.
    /// </summary>
    public BrowserWidgetCommands(IRpcCommandsStub dispatch) : this(dispatch, true) { }

    /// <summary>
    /// The null check throws before any field is set. Passing dispose as false makes Dispose do
    /// nothing at all.
    /// </summary>
    public BrowserWidgetCommands(IRpcCommandsStub dispatch, bool dispose) {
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
    public BrowserWidgetCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public BrowserWidgetCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Explicit implementation, so an interface caller's serviceName is used instead of
    /// ServiceName. It forwards unchanged to dispatch.
    /// </summary>
    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    /// <summary>
    /// Forwards to dispatch and creates a new stub on every call. Caching happens only in the event
    /// properties that call this.
    /// </summary>
    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId)
      where TMessage : class, IMessage, IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    /// <summary>
    /// callbackMessageParser is handed through unchanged. The properties below pass the parser of
    /// the outer message type (for example CreateWebDialog.Parser), not the parser of its Request.
    /// </summary>
    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser)
      where TId : class, IMessage where TReq : class, IMessage, new()
      where TResp : class, IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// Every command method follows this pattern: send the request under ServiceName with the
    /// method name as a literal string, and return dispatch's task for the typed reply. An Empty
    /// reply carries no data. The methods are virtual, so a subclass can intercept any one of them.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Focus(FocusRequest focusrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Focus", focusrequest);
    }

    /// <summary>
    /// Commands that need only the browser send the BrowserId itself as the request message.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Unfocus(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Unfocus", browserid);
    }

    /// <summary>
    /// One of the few commands whose reply carries data: the task yields an AttachResult.
    /// </summary>
    public virtual Task<AttachResult> Attach(AttachRequest attachrequest) {
      return dispatch.CallMethod<AttachResult>(ServiceName, "Attach", attachrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Detach(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Detach", browserid);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> AssignHostWindow(AssignHostWindowRequest assignhostwindowrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "AssignHostWindow", assignhostwindowrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Show(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Show", browserid);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Hide(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Hide", browserid);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Minimize(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Minimize", browserid);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Restore(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Restore", browserid);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetDisplay(Display display) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetDisplay", display);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetViewBounds(ViewBounds viewbounds) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetViewBounds", viewbounds);
    }

    /// <summary>
    /// The reply is a WindowHandle message rather than Empty, so callers must await the task to
    /// read it.
    /// </summary>
    public virtual Task<WindowHandle> GetChromiumWindowHandle(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<WindowHandle>(ServiceName, "GetChromiumWindowHandle", browserid);
    }

    /// <summary>
    /// Forwarded input requests are sent exactly as given, with no checks or conversion here. A
    /// null request is handed to dispatch unchanged.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardKeyPress(KeyPressRequest keypressrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardKeyPress", keypressrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardKeyRelease(KeyReleaseRequest keyreleaserequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardKeyRelease", keyreleaserequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardKeyType(KeyTypeRequest keytyperequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardKeyType", keytyperequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardMousePress(MousePressRequest mousepressrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardMousePress", mousepressrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardMouseRelease(MouseReleaseRequest mousereleaserequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardMouseRelease", mousereleaserequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardMouseEnter(MouseEnterRequest mouseenterrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardMouseEnter", mouseenterrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardMouseExit(MouseExitRequest mouseexitrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardMouseExit", mouseexitrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardMouseDrag(MouseDragRequest mousedragrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardMouseDrag", mousedragrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardMouseMove(MouseMoveRequest mousemoverequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardMouseMove", mousemoverequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardMouseWheel(MouseWheelRequest mousewheelrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardMouseWheel", mousewheelrequest);
    }

    /// <summary>
    /// The native key, mouse and touch variants use their own request types and method names,
    /// separate from the plain key and mouse forwards above.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardNativeKeyEvent(NativeKeyEventRequest nativekeyeventrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardNativeKeyEvent", nativekeyeventrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardNativeMouseEvent(NativeMouseEventRequest nativemouseeventrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardNativeMouseEvent", nativemouseeventrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardNativeTouchEvent(NativeTouchEventRequest nativetoucheventrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardNativeTouchEvent", nativetoucheventrequest);
    }

    /// <summary>
    /// Replies with an AccessibilityToken message instead of Empty.
    /// </summary>
    public virtual Task<AccessibilityToken> GetAccessibilityToken(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
      return dispatch.CallMethod<AccessibilityToken>(ServiceName, "GetAccessibilityToken", browserid);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetParentAccessibilityNodes(SetParentAccessibilityNodesRequest setparentaccessibilitynodesrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetParentAccessibilityNodes", setparentaccessibilitynodesrequest);
    }

    /// <summary>
    /// The reply is a BoolValue, so callers read its Value to learn whether the attach went
    /// through.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.BoolValue> AttachAccessibleWindow(AttachAccessibleWindowRequest attachaccessiblewindowrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "AttachAccessibleWindow", attachaccessiblewindowrequest);
    }

    /// <summary>
    /// Touch start, move, end and cancel are four independent calls, each returning its own task.
    /// This class imposes no order among them, so a caller that needs start before move must await
    /// or chain the tasks.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardTouchStart(TouchStartRequest touchstartrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardTouchStart", touchstartrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardTouchMove(TouchMoveRequest touchmoverequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardTouchMove", touchmoverequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardTouchEnd(TouchEndRequest touchendrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardTouchEnd", touchendrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardTouchCancel(TouchCancelRequest touchcancelrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardTouchCancel", touchcancelrequest);
    }

    /// <summary>
    /// The drag enter, over, leave, drop and end calls likewise each send one request and return
    /// their own task, with no ordering or state kept here.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardDragEnter(DragEnterRequest dragenterrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardDragEnter", dragenterrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardDragOver(DragOverRequest dragoverrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardDragOver", dragoverrequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardDragLeave(DragLeaveRequest dragleaverequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardDragLeave", dragleaverequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardDragDrop(DragDropRequest dragdroprequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardDragDrop", dragdroprequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ForwardDragEnd(DragEndRequest dragendrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ForwardDragEnd", dragendrequest);
    }

    /// <summary>
    /// Sends an AttachRequest, the same message type Attach uses, but under a different method name
    /// and with an Empty reply.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> NotifyParentWindowChanged(AttachRequest attachrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "NotifyParentWindowChanged", attachrequest);
    }

    /// <summary>
    /// The DPI and scale settings are only sent; no value is stored on this object, so nothing here
    /// can report the current setting.
    /// </summary>
    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetDpiAware(SetDpiAwareRequest setdpiawarerequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetDpiAware", setdpiawarerequest);
    }

    public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetForcedScaleFactor(SetForcedScaleFactorRequest setforcedscalefactorrequest) {
      return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetForcedScaleFactor", setforcedscalefactorrequest);
    }

    /// <summary>
    /// Lazy event stub. The first read creates it with DefaultTargetId as the default subscription
    /// id and caches it, so later reads and handlers set through Bind share one stub. A null
    /// DefaultTargetId is passed through as is.
    /// </summary>
    public virtual IRpcEvent<CursorChanged> WhenCursorChanged => _whenCursorChanged ?? (_whenCursorChanged = this.CreateEventStub<CursorChanged>(ServiceName, "WhenCursorChanged", (IMessage) DefaultTargetId));

    public virtual IRpcEvent<TooltipChanged> WhenTooltipChanged => _whenTooltipChanged ?? (_whenTooltipChanged = this.CreateEventStub<TooltipChanged>(ServiceName, "WhenTooltipChanged", (IMessage) DefaultTargetId));

    public virtual IRpcEvent<DropDownCreated> WhenDropDownCreated => _whenDropDownCreated ?? (_whenDropDownCreated = this.CreateEventStub<DropDownCreated>(ServiceName, "WhenDropDownCreated", (IMessage) DefaultTargetId));

    public virtual IRpcEvent<DropDownDeleted> WhenDropDownDeleted => _whenDropDownDeleted ?? (_whenDropDownDeleted = this.CreateEventStub<DropDownDeleted>(ServiceName, "WhenDropDownDeleted", (IMessage) DefaultTargetId));

    public virtual IRpcEvent<DragCursorUpdated> WhenDragCursorUpdated => _whenDragCursorUpdated ?? (_whenDragCursorUpdated = this.CreateEventStub<DragCursorUpdated>(ServiceName, "WhenDragCursorUpdated", (IMessage) DefaultTargetId));

    public virtual IRpcEvent<AriaLiveRegionChanged> WhenAriaLiveRegionChanged => _whenAriaLiveRegionChanged ?? (_whenAriaLiveRegionChanged = this.CreateEventStub<AriaLiveRegionChanged>(ServiceName, "WhenAriaLiveRegionChanged", (IMessage) DefaultTargetId));

    /// <summary>
    /// Lazy callback stub, created once. Its TargetId is set only when DefaultTargetId is a
    /// BrowserId; any other type, or null, leaves TargetId at the stub's initial value.
    /// </summary>
    public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, CreateWebDialog.Types.Request, CreateWebDialog.Types.Response> OnCreateWebDialog {
      get {
        if (_onCreateWebDialog == null) {
          _onCreateWebDialog = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, CreateWebDialog.Types.Request, CreateWebDialog.Types.Response>(ServiceName, "OnCreateWebDialog", CreateWebDialog.Parser);
          // For example, built from a connection with a BrowserId, the stub targets that id. Built
          // from a dispatch stub alone, DefaultTargetId is null and this branch is skipped.
          if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId target) {
            _onCreateWebDialog.TargetId = target;
          }
        }
        return _onCreateWebDialog;
      }
    }

    /// <summary>
    /// Same lazy pattern as OnCreateWebDialog, passing UpdateSurface.Parser.
    /// </summary>
    public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, UpdateSurface.Types.Request, UpdateSurface.Types.Response> OnUpdateSurface {
      get {
        if (_onUpdateSurface == null) {
          _onUpdateSurface = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, UpdateSurface.Types.Request, UpdateSurface.Types.Response>(ServiceName, "OnUpdateSurface", UpdateSurface.Parser);
          if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId target) {
            _onUpdateSurface.TargetId = target;
          }
        }
        return _onUpdateSurface;
      }
    }

    public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, UpdateLayer.Types.Request, UpdateLayer.Types.Response> OnUpdateLayer {
      get {
        if (_onUpdateLayer == null) {
          _onUpdateLayer = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, UpdateLayer.Types.Request, UpdateLayer.Types.Response>(ServiceName, "OnUpdateLayer", UpdateLayer.Parser);
          if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId target) {
            _onUpdateLayer.TargetId = target;
          }
        }
        return _onUpdateLayer;
      }
    }

    public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, ShowDropdown.Types.Request, ShowDropdown.Types.Response> OnShowDropdown {
      get {
        if (_onShowDropdown == null) {
          _onShowDropdown = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, ShowDropdown.Types.Request, ShowDropdown.Types.Response>(ServiceName, "OnShowDropdown", ShowDropdown.Parser);
          if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId target) {
            _onShowDropdown.TargetId = target;
          }
        }
        return _onShowDropdown;
      }
    }

    /// <summary>
    /// Same lazy pattern, passing TakeFocus.Parser. The TargetId assignment happens only inside the
    /// creation branch, so a stub pre-set by a subclass never gets it.
    /// </summary>
    public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, TakeFocus.Types.Request, TakeFocus.Types.Response> OnTakeFocus {
      get {
        if (_onTakeFocus == null) {
          _onTakeFocus = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, TakeFocus.Types.Request, TakeFocus.Types.Response>(ServiceName, "OnTakeFocus", TakeFocus.Parser);
          if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId target) {
            _onTakeFocus.TargetId = target;
          }
        }
        return _onTakeFocus;
      }
    }

    public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, AccessibilityRequestFocus.Types.Request, AccessibilityRequestFocus.Types.Response> OnAccessibilityRequestFocus {
      get {
        if (_onAccessibilityRequestFocus == null) {
          _onAccessibilityRequestFocus = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, AccessibilityRequestFocus.Types.Request, AccessibilityRequestFocus.Types.Response>(ServiceName, "OnAccessibilityRequestFocus", AccessibilityRequestFocus.Parser);
          if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId target) {
            _onAccessibilityRequestFocus.TargetId = target;
          }
        }
        return _onAccessibilityRequestFocus;
      }
    }

    /// <summary>
    /// When dispose is false, nothing is released. Otherwise each cached stub is disposed and
    /// cleared before dispatch is disposed, so every stub goes while dispatch is still live. A stub
    /// that was never read stays null and is skipped by the null-conditional call.
    /// </summary>
    public void Dispose() {
      if (dispose) {
        _whenCursorChanged?.Dispose();
        // Clearing the field means a second Dispose skips this stub. A later property read would
        // build a fresh stub through dispatch.
        _whenCursorChanged = null;
        _whenTooltipChanged?.Dispose();
        _whenTooltipChanged = null;
        _whenDropDownCreated?.Dispose();
        _whenDropDownCreated = null;
        _whenDropDownDeleted?.Dispose();
        _whenDropDownDeleted = null;
        _whenDragCursorUpdated?.Dispose();
        _whenDragCursorUpdated = null;
        _whenAriaLiveRegionChanged?.Dispose();
        _whenAriaLiveRegionChanged = null;
        _onCreateWebDialog?.Dispose();
        _onCreateWebDialog = null;
        _onUpdateSurface?.Dispose();
        _onUpdateSurface = null;
        _onUpdateLayer?.Dispose();
        _onUpdateLayer = null;
        _onShowDropdown?.Dispose();
        _onShowDropdown = null;
        _onTakeFocus?.Dispose();
        _onTakeFocus = null;
        _onAccessibilityRequestFocus?.Dispose();
        _onAccessibilityRequestFocus = null;
        // Runs last, after all stubs. It runs on every Dispose call with dispose set, since no
        // flag records that disposal already happened.
        dispatch.Dispose();
      }
    }
  }
}
