/*
 * Exposes a native browser window's operations over RPC and routes that side's window
 * notifications back into .NET code. BrowserWindowCommands turns each window operation into a
 * named call to the "rpc.BrowserWindow" service through an injected IRpcCommandsStub. It also
 * creates one event stub and three callback stubs on first access and caches them.
 * BrowserWindowCallbacks.Bind reads those stub properties and attaches its own handlers, which
 * forward each incoming message to an optional Implementation. Dispose on the commands object
 * releases the cached stubs first and then the dispatcher, but only when it was built to own the
 * dispatcher.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    /// <summary>
    /// Client side of the window service: every command method returns the dispatcher's task
    /// unchanged. No retry, caching or error handling happens here, so failures surface through the
    /// returned task.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
    internal class BrowserWindowCommands
        : IBrowserWindowCommands
        , IRpcService
        , IRpcCommandsStub
        , IDisposable
    {
        /// <summary>
        /// Sent as the service name in every call and every stub creation in this class. Changing
        /// it reroutes all of them at once.
        /// </summary>
        public const string ServiceName = "rpc.BrowserWindow";

        string IRpcService.Name => ServiceName;

        /// <summary>
        /// Used as the default subscription id for the close event. It is copied into a callback
        /// stub's TargetId only when it is a BrowserId.
        /// </summary>
        public IRpcMessage DefaultTargetId { get; }

        /// <summary>
        /// True only when this instance owns the dispatcher. When false, Dispose does nothing at
        /// all, leaving both the dispatcher and the cached stubs alive.
        /// </summary>
        private readonly bool dispose;

        /// <summary>
        /// Single channel for all outgoing calls and for creating every event and callback stub.
        /// </summary>
        private readonly IRpcCommandsStub dispatch;

        /// <summary>
        /// Null until WhenBrowserWindowClosed is first read, and null again after an owning
        /// Dispose.
        /// </summary>
        protected RpcEvent<BrowserWindowClosed> _whenBrowserWindowClosed;

        /// <summary>
        /// Lazily created by OnCanExecuteCommand. The same null-until-read and null-after-Dispose
        /// rule applies to the two callback fields below.
        /// </summary>
        protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Browser.Internal.Rpc.CanExecuteCommand.Request, DotNetBrowser.Browser.Internal.Rpc.CanExecuteCommand.Response> _onCanExecuteCommand;

        protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Browser.Internal.Rpc.ShowContextMenu.Request, DotNetBrowser.Browser.Internal.Rpc.ShowContextMenu.Response> _onShowContextMenu;

        protected RpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Browser.Internal.Rpc.CloseWindow.Request, DotNetBrowser.Browser.Internal.Rpc.CloseWindow.Response> _onCloseWindow;

        /// <summary>
        /// Defaults to owning the dispatcher, so Dispose will also dispose it.
        /// </summary>
        public BrowserWindowCommands(IRpcCommandsStub dispatch)
            : this(dispatch, true)
        {
        }

        public BrowserWindowCommands(IRpcCommandsStub dispatch, bool dispose)
        {
            // Rejects a null dispatcher up front, so every later call can use the field without
            // checks.
            if (dispatch == null)
            {
                throw new ArgumentNullException(nameof(dispatch));
            }

            this.dispatch = dispatch;
            this.dispose = dispose && !ReferenceEquals(dispatch, null);
        }

        /// <summary>
        /// Explicit pass-through that lets this object serve as an IRpcCommandsStub wherever one is
        /// expected. Nothing is added to the call.
        /// </summary>
        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName,
                                                             string method,
                                                             IRpcMessage request)
        {
            return dispatch.CallMethod<TMessage>(serviceName, method, request);
        }

        /// <inheritdoc />
        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName,
                                                            string method,
                                                            IRpcMessage defaultSubscriptionId)
            where TMessage : class, IRpcMessage
        {
            // Delegates event stub creation to the dispatcher. WhenBrowserWindowClosed reaches it
            // through this.
            return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
        }

        /// <inheritdoc />
        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName,
                                                                                  string method,
                                                                                  Type callbackMessageType)
            where TId : class, IRpcMessage
            where TReq : class, IRpcMessage, new()
            where TResp : class, IRpcMessage, new()
        {
            // callbackMessageType is the outer message type, for example
            // typeof(CanExecuteCommand), whose nested Request and Response fill TReq and TResp.
            return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);
        }

        /// <summary>
        /// Every command follows this shape: the method name string equals the member name, and the
        /// argument is sent as the request. Actions reply with Empty, so awaiting only confirms
        /// completion.
        /// </summary>
        public virtual Task<Empty> Show(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Show", browserid);

        }

        /// <summary>
        /// Queries reply with a BoolValue wrapper, so callers read its Value after awaiting.
        /// </summary>
        public virtual Task<BoolValue> IsVisible(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsVisible", browserid);

        }

        public virtual Task<Empty> Hide(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Hide", browserid);

        }

        public virtual Task<Empty> Activate(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Activate", browserid);

        }

        public virtual Task<BoolValue> IsActive(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsActive", browserid);

        }

        public virtual Task<Empty> Deactivate(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Deactivate", browserid);

        }

        public virtual Task<Empty> Focus(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Focus", browserid);

        }

        public virtual Task<Empty> Maximize(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Maximize", browserid);

        }

        public virtual Task<BoolValue> IsMaximized(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsMaximized", browserid);

        }

        public virtual Task<Empty> Minimize(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Minimize", browserid);

        }

        public virtual Task<BoolValue> IsMinimized(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsMinimized", browserid);

        }

        public virtual Task<Empty> Restore(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "Restore", browserid);

        }

        public virtual Task<Empty> EnterFullScreen(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "EnterFullScreen", browserid);

        }

        public virtual Task<Empty> ExitFullScreen(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "ExitFullScreen", browserid);

        }

        public virtual Task<BoolValue> IsFullScreen(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsFullScreen", browserid);

        }

        /// <summary>
        /// Unlike Hide or Minimize, Close replies with a BoolValue rather than Empty, so the caller
        /// gets a result back from the close request.
        /// </summary>
        public virtual Task<BoolValue> Close(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "Close", browserid);

        }

        /// <summary>
        /// The setters that change window geometry or appearance send their own message type
        /// instead of a bare BrowserId. Each message is passed through as given.
        /// </summary>
        public virtual Task<Empty> SetPosition(WindowPosition windowposition)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetPosition", windowposition);

        }

        public virtual Task<Empty> SetSize(WindowSize windowsize)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetSize", windowsize);

        }

        public virtual Task<Empty> SetBounds(WindowBounds windowbounds)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetBounds", windowbounds);

        }

        /// <summary>
        /// Bounds come back as the Rect type from the UI RPC namespace, not as the WindowBounds
        /// message that SetBounds accepts.
        /// </summary>
        public virtual Task<DotNetBrowser.Ui.Internal.Rpc.Rect> GetBounds(BrowserId browserid)
        {

            return dispatch.CallMethod<DotNetBrowser.Ui.Internal.Rpc.Rect>(ServiceName, "GetBounds", browserid);

        }

        public virtual Task<Empty> CenterWindow(BrowserId browserid)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "CenterWindow", browserid);

        }

        public virtual Task<Empty> SetTitle(WindowTitle windowtitle)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetTitle", windowtitle);

        }

        public virtual Task<StringValue> GetTitle(BrowserId browserid)
        {

            return dispatch.CallMethod<StringValue>(ServiceName, "GetTitle", browserid);

        }

        public virtual Task<Empty> SetWindowTitleVisible(WindowTitleVisibility windowtitlevisibility)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetWindowTitleVisible", windowtitlevisibility);

        }

        public virtual Task<BoolValue> IsWindowTitleVisible(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsWindowTitleVisible", browserid);

        }

        public virtual Task<Empty> SetWindowTitlebarVisible(WindowTitlebarVisibility windowtitlebarvisibility)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetWindowTitlebarVisible", windowtitlebarvisibility);

        }

        public virtual Task<BoolValue> IsWindowTitlebarVisible(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsWindowTitlebarVisible", browserid);

        }

        public virtual Task<Empty> SetWindowButtonVisible(WindowButtonVisibility windowbuttonvisibility)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetWindowButtonVisible", windowbuttonvisibility);

        }

        /// <summary>
        /// Takes a WindowButton message instead of a BrowserId, so the query names a specific
        /// button.
        /// </summary>
        public virtual Task<BoolValue> IsWindowButtonVisible(WindowButton windowbutton)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsWindowButtonVisible", windowbutton);

        }

        public virtual Task<Empty> SetWindowStyleFlags(WindowStyleFlags windowstyleflags)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetWindowStyleFlags", windowstyleflags);

        }

        /// <summary>
        /// Replies with the same message type that SetWindowStyleFlags accepts, so a read value can
        /// be sent back unchanged.
        /// </summary>
        public virtual Task<WindowStyleFlags> GetWindowStyleFlags(BrowserId browserid)
        {

            return dispatch.CallMethod<WindowStyleFlags>(ServiceName, "GetWindowStyleFlags", browserid);

        }

        public virtual Task<Empty> SetWindowDisplayPolicy(BrowserWindowDisplayPolicy browserwindowdisplaypolicy)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetWindowDisplayPolicy", browserwindowdisplaypolicy);

        }

        /// <summary>
        /// Like the style flags, the display policy reads back as the message type its setter
        /// takes.
        /// </summary>
        public virtual Task<BrowserWindowDisplayPolicy> GetWindowDisplayPolicy(BrowserId browserid)
        {

            return dispatch.CallMethod<BrowserWindowDisplayPolicy>(ServiceName, "GetWindowDisplayPolicy", browserid);

        }

        public virtual Task<Empty> SetWindowAnimationBehavior(WindowAnimationBehavior windowanimationbehavior)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetWindowAnimationBehavior", windowanimationbehavior);

        }

        public virtual Task<Empty> SetActivationIndependenceEnabled(ActivationIndependence activationindependence)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetActivationIndependenceEnabled", activationindependence);

        }

        public virtual Task<BoolValue> IsActivationIndependenceEnabled(BrowserId browserid)
        {

            return dispatch.CallMethod<BoolValue>(ServiceName, "IsActivationIndependenceEnabled", browserid);

        }

        public virtual Task<Empty> SetVibrancy(BrowserVibrancy browservibrancy)
        {

            return dispatch.CallMethod<Empty>(ServiceName, "SetVibrancy", browservibrancy);

        }

        /// <summary>
        /// Created on first read with DefaultTargetId as the subscription id, then cached. Later
        /// reads return the same stub until an owning Dispose clears the field.
        /// </summary>
        public virtual IRpcEvent<BrowserWindowClosed> WhenBrowserWindowClosed => _whenBrowserWindowClosed ?? (_whenBrowserWindowClosed = this.CreateEventStub<BrowserWindowClosed>(ServiceName, "WhenBrowserWindowClosed", DefaultTargetId));

        public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, CanExecuteCommand.Request, CanExecuteCommand.Response> OnCanExecuteCommand
        {
            get
            {
                if (_onCanExecuteCommand == null)
                {
                    _onCanExecuteCommand = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, CanExecuteCommand.Request, CanExecuteCommand.Response>(ServiceName, "OnCanExecuteCommand", typeof(CanExecuteCommand));

                    // The target is assigned only for a BrowserId. Any other or null
                    // DefaultTargetId leaves the stub's TargetId as the dispatcher created it.
                    if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId)
                    {
                        _onCanExecuteCommand.TargetId = DefaultTargetId as DotNetBrowser.Internal.Rpc.BrowserId;

                    }

                }

                return _onCanExecuteCommand;
            }
        }

        /// <summary>
        /// Same lazy create-and-target pattern as OnCanExecuteCommand, keyed by
        /// "OnShowContextMenu".
        /// </summary>
        public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, ShowContextMenu.Request, ShowContextMenu.Response> OnShowContextMenu
        {
            get
            {
                if (_onShowContextMenu == null)
                {
                    _onShowContextMenu = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, ShowContextMenu.Request, ShowContextMenu.Response>(ServiceName, "OnShowContextMenu", typeof(ShowContextMenu));

                    if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId)
                    {
                        _onShowContextMenu.TargetId = DefaultTargetId as DotNetBrowser.Internal.Rpc.BrowserId;

                    }

                }

                return _onShowContextMenu;
            }
        }

        /// <summary>
        /// Same lazy pattern again, keyed by "OnCloseWindow".
        /// </summary>
        public virtual IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, CloseWindow.Request, CloseWindow.Response> OnCloseWindow
        {
            get
            {
                if (_onCloseWindow == null)
                {
                    _onCloseWindow = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.BrowserId, CloseWindow.Request, CloseWindow.Response>(ServiceName, "OnCloseWindow", typeof(CloseWindow));

                    if (DefaultTargetId is DotNetBrowser.Internal.Rpc.BrowserId)
                    {
                        _onCloseWindow.TargetId = DefaultTargetId as DotNetBrowser.Internal.Rpc.BrowserId;

                    }

                }

                return _onCloseWindow;
            }
        }

        /// <summary>
        /// Each stub is disposed and its field nulled before the dispatcher is disposed, so stubs
        /// are released while their channel still exists. A property read after Dispose would build
        /// a new stub through the disposed dispatcher.
        /// </summary>
        public void Dispose()
        {
            if (dispose)
            {
                _whenBrowserWindowClosed?.Dispose();
                _whenBrowserWindowClosed = null;
                _onCanExecuteCommand?.Dispose();
                _onCanExecuteCommand = null;
                _onShowContextMenu?.Dispose();
                _onShowContextMenu = null;
                _onCloseWindow?.Dispose();
                _onCloseWindow = null;

                dispatch.Dispose();
            }
        }
    }

    /// <summary>
    /// Receiving side: holds handlers that the RPC stubs invoke and passes each message on to
    /// Implementation.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
    internal class BrowserWindowCallbacks
        : IBrowserWindowCallbacks
        , IRpcCallbacksStub<IBrowserWindowCommands, IBrowserWindowCallbacks>
        , IRpcCallbacks<IBrowserWindowCallbacks>
    {
        /// <summary>
        /// May be null or swapped at any time. Each handler reads it when a message arrives, so a
        /// swap takes effect from the next message without calling Bind again.
        /// </summary>
        public IBrowserWindowCallbacks Implementation { get; set; }

        /// <summary>
        /// Reading each property creates its stub if needed, so Bind forces all four stubs into
        /// existence. Assigning Handler replaces any handler already set, so binding a second
        /// callbacks object to the same commands takes over from the first.
        /// </summary>
        public void Bind(IBrowserWindowCommands commands)
        {
            commands.WhenBrowserWindowClosed.Handler = WhenBrowserWindowClosed;
            commands.OnCanExecuteCommand.Handler = OnCanExecuteCommand;
            commands.OnShowContextMenu.Handler = OnShowContextMenu;
            commands.OnCloseWindow.Handler = OnCloseWindow;
        }

        public void WhenBrowserWindowClosed(BrowserWindowClosed request)
        {
            // With no Implementation, the close notification is silently dropped.
            Implementation?.WhenBrowserWindowClosed(request);
        }

        public DotNetBrowser.Browser.Internal.Rpc.CanExecuteCommand.Response OnCanExecuteCommand(DotNetBrowser.Browser.Internal.Rpc.CanExecuteCommand.Request request)
        {
            // Returns null when Implementation is null, leaving the stub to deal with a missing
            // response. The same holds for the two handlers below.
            return Implementation?.OnCanExecuteCommand(request) ?? null;
        }

        public DotNetBrowser.Browser.Internal.Rpc.ShowContextMenu.Response OnShowContextMenu(DotNetBrowser.Browser.Internal.Rpc.ShowContextMenu.Request request)
        {
            return Implementation?.OnShowContextMenu(request) ?? null;
        }

        public DotNetBrowser.Browser.Internal.Rpc.CloseWindow.Response OnCloseWindow(DotNetBrowser.Browser.Internal.Rpc.CloseWindow.Request request)
        {
            return Implementation?.OnCloseWindow(request) ?? null;
        }
    }

    /// <summary>
    /// Contract for the commands class: one awaitable call per window operation, plus the event and
    /// callback stubs that Bind attaches to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
    internal interface IBrowserWindowCommands : IRpcService
    {
        Task<Empty> Show(BrowserId request);

        Task<BoolValue> IsVisible(BrowserId request);

        Task<Empty> Hide(BrowserId request);

        Task<Empty> Activate(BrowserId request);

        Task<BoolValue> IsActive(BrowserId request);

        Task<Empty> Deactivate(BrowserId request);

        Task<Empty> Focus(BrowserId request);

        Task<Empty> Maximize(BrowserId request);

        Task<BoolValue> IsMaximized(BrowserId request);

        Task<Empty> Minimize(BrowserId request);

        Task<BoolValue> IsMinimized(BrowserId request);

        Task<Empty> Restore(BrowserId request);

        Task<Empty> EnterFullScreen(BrowserId request);

        Task<Empty> ExitFullScreen(BrowserId request);

        Task<BoolValue> IsFullScreen(BrowserId request);

        Task<BoolValue> Close(BrowserId request);

        Task<Empty> SetPosition(WindowPosition request);

        Task<Empty> SetSize(WindowSize request);

        Task<Empty> SetBounds(WindowBounds request);

        Task<DotNetBrowser.Ui.Internal.Rpc.Rect> GetBounds(BrowserId request);

        Task<Empty> CenterWindow(BrowserId request);

        Task<Empty> SetTitle(WindowTitle request);

        Task<StringValue> GetTitle(BrowserId request);

        Task<Empty> SetWindowTitleVisible(WindowTitleVisibility request);

        Task<BoolValue> IsWindowTitleVisible(BrowserId request);

        Task<Empty> SetWindowTitlebarVisible(WindowTitlebarVisibility request);

        Task<BoolValue> IsWindowTitlebarVisible(BrowserId request);

        Task<Empty> SetWindowButtonVisible(WindowButtonVisibility request);

        Task<BoolValue> IsWindowButtonVisible(WindowButton request);

        Task<Empty> SetWindowStyleFlags(WindowStyleFlags request);

        Task<WindowStyleFlags> GetWindowStyleFlags(BrowserId request);

        Task<Empty> SetWindowDisplayPolicy(BrowserWindowDisplayPolicy request);

        Task<BrowserWindowDisplayPolicy> GetWindowDisplayPolicy(BrowserId request);

        Task<Empty> SetWindowAnimationBehavior(WindowAnimationBehavior request);

        Task<Empty> SetActivationIndependenceEnabled(ActivationIndependence request);

        Task<BoolValue> IsActivationIndependenceEnabled(BrowserId request);

        Task<Empty> SetVibrancy(BrowserVibrancy request);
        IRpcEvent<BrowserWindowClosed> WhenBrowserWindowClosed { get; }
        IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, CanExecuteCommand.Request, CanExecuteCommand.Response> OnCanExecuteCommand { get; }
        IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, ShowContextMenu.Request, ShowContextMenu.Response> OnShowContextMenu { get; }
        IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, CloseWindow.Request, CloseWindow.Response> OnCloseWindow { get; }
    }

    /// <summary>
    /// Handlers the remote side triggers. The close notification needs no reply, while the other
    /// three must return a response.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
    internal interface IBrowserWindowCallbacks
    {
        void WhenBrowserWindowClosed(BrowserWindowClosed request);

        CanExecuteCommand.Response OnCanExecuteCommand(CanExecuteCommand.Request request);

        ShowContextMenu.Response OnShowContextMenu(ShowContextMenu.Request request);

        CloseWindow.Response OnCloseWindow(CloseWindow.Request request);
    }

    /// <summary>
    /// ProtoEnum Name gives each value's protobuf name, while the numbers are what is serialized. 0
    /// is the unspecified value a missing field decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    internal enum WindowButtonType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"WINDOW_BUTTON_TYPE_UNSPECIFIED")]
        WindowButtonTypeUnspecified = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CLOSE")]
        Close = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"MINIMIZE")]
        Minimize = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"MAXIMIZE")]
        Maximize = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"RESTORE")]
        Restore = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ZOOM")]
        Zoom = 5,
    }

    /// <summary>
    /// Same mapping rule as WindowButtonType: names for protobuf, numbers for serialization, 0 when
    /// unset.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    internal enum WindowDisplayPolicy
    {

        [global::ProtoBuf.ProtoEnum(Name = @"WINDOW_DISPLAY_POLICY_UNSPECIFIED")]
        WindowDisplayPolicyUnspecified = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"DEFAULT")]
        Default = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"APPEAR_ON_ALL_DESKTOPS")]
        AppearOnAllDesktops = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"MOVE_TO_ACTIVE_DESKTOP")]
        MoveToActiveDesktop = 3,
    }
}
