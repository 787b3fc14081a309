#pragma warning disable 0067

using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Capture;
using DotNetBrowser.Card;
using DotNetBrowser.Cast;
using DotNetBrowser.Download;
using DotNetBrowser.Dom;
using DotNetBrowser.Extensions;
using DotNetBrowser.Frames;
using DotNetBrowser.Js;
using DotNetBrowser.Net;
using DotNetBrowser.Os;
using DotNetBrowser.Plugin;
using DotNetBrowser.Ui;
using DotNetBrowser.User;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    /// <summary>
    /// Thin client stub for the "rpc.Browser" service. Every command is forwarded unchanged to the
    /// dispatcher. The only state kept here is the lazily created event and callback stubs, which
    /// Dispose releases. DebuggerNonUserCode makes the debugger step over this class when only user
    /// code is debugged.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class BrowserCommands : IBrowserCommands, IRpcService, IRpcCommandsStub, IDisposable
    {
        /// <summary>
        /// The name of the service this stub wraps.
        /// </summary>
        public const string ServiceName = "rpc.Browser";

        /// <summary>
        /// Gets the name of Rpc service.
        /// </summary>
        string IRpcService.Name => ServiceName;

        /// <summary>
        /// Gets the default id used for targeting subscribers and callbacks from services when id isn't specified explicitly.
        /// </summary>
        public IMessage DefaultTargetId { get; }

        /// <summary>
        /// Passes true, so this instance owns the dispatcher and disposes it together with every
        /// event and callback stub it created.
        /// </summary>
        public BrowserCommands(IRpcCommandsStub dispatch) : this(dispatch, true)
        {
        }

        /// <summary>
        /// Pass false when the dispatcher is shared and its owner disposes it. With false, Dispose
        /// releases nothing, not even the stubs created through this instance.
        /// </summary>
        public BrowserCommands(IRpcCommandsStub dispatch, bool dispose)
        {
            // Checked before the field is set, so an instance never holds a null dispatcher. Every
            // command below dereferences it without a further check.
            if (dispatch == null)
            {
                throw new ArgumentNullException(nameof(dispatch));
            }

            // Kept for the object's lifetime. All commands, event stubs and callback stubs go
            // through this one dispatcher.
            this.dispatch = dispatch;
            this.dispose = dispose && dispatch != null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        public BrowserCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
        public BrowserCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Explicit implementation, so it is reachable only through IRpcCommandsStub. It forwards
        /// the given service name, not ServiceName, which lets this stub stand in as a dispatcher
        /// for calls to any service.
        /// </summary>
        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request)
        {
            return this.dispatch.CallMethod<TMessage>(serviceName, method, request);
        }

        /// <summary>
        /// Returns a new stub straight from the dispatcher without caching it. This class keeps no
        /// reference to it, so its Dispose never releases stubs obtained here; the caller must.
        /// </summary>
        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId)
        where TMessage : class, IMessage, IMessage<TMessage>, new() => this.dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

        /// <summary>
        /// Same as CreateEventStub: the returned callback stub is not stored here, and the caller
        /// is responsible for disposing it.
        /// </summary>
        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser)
        where TId : class, IMessage where TReq : class, IMessage, new() where TResp : class, IMessage, new() => this.dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
        /// <summary>
        /// Sets the physical size of the Browser.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetSize(SetSizeRequest setsizerequest)
        {
            // Each command sends its request as is under ServiceName and a method name string.
            // That string must match the name the engine side answers to. The command is virtual,
            // so a derived stub can intercept it; the base only forwards. Commands that reply with
            // Empty carry no data, and their Task only reports completion.
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetSize", setsizerequest);
        }
        /// <summary>
        /// Returns the physical size of the Browser.
        /// </summary>
        public virtual Task<DotNetBrowser.Ui.Internal.Rpc.Size> GetSize(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            // Takes only a BrowserId, while SetSize takes a full SetSizeRequest. Getters in this
            // class identify the browser by id alone.
            return this.dispatch.CallMethod<DotNetBrowser.Ui.Internal.Rpc.Size>(ServiceName, "GetSize", browserid);
        }
        /// <summary>
        /// Returns the display where the browser is displayed.
        /// </summary>
        public virtual Task<DotNetBrowser.Os.Internal.Rpc.Display> GetDisplay(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<DotNetBrowser.Os.Internal.Rpc.Display>(ServiceName, "GetDisplay", browserid);
        }
        /// <summary>
        /// Sets the user agent to be used when loading pages.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetUserAgent(UserAgent useragent)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetUserAgent", useragent);
        }
        /// <summary>
        /// Returns which user agent is currently being used.
        /// </summary>
        public virtual Task<StringValue> GetUserAgent(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            // The reply is wrapped in the StringValue well-known type, so the text itself is in
            // its Value property.
            return this.dispatch.CallMethod<StringValue>(ServiceName, "GetUserAgent", browserid);
        }
        /// <summary>
        /// Sets a new user agent together with its metadata.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetUserAgentWithMetadata(SetUserAgentWithMetadataRequest setuseragentwithmetadatarequest)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetUserAgentWithMetadata", setuseragentwithmetadatarequest);
        }
        /// <summary>
        /// Sets user agent metadata.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetUserAgentMetadata(SetUserAgentMetadataRequest setuseragentmetadatarequest)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetUserAgentMetadata", setuseragentmetadatarequest);
        }
        /// <summary>
        /// Provides the user agent metadata.
        /// </summary>
        public virtual Task<UserAgentMetadata> GetUserAgentMetadata(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<UserAgentMetadata>(ServiceName, "GetUserAgentMetadata", browserid);
        }
        /// <summary>
        /// Returns main frame. This method returns <code>null</code>
        /// if there is not main frame in a current moment.
        /// </summary>
        public virtual Task<DotNetBrowser.Internal.Rpc.FrameId> GetMainFrame(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<DotNetBrowser.Internal.Rpc.FrameId>(ServiceName, "GetMainFrame", browserid);
        }
        /// <summary>
        /// Returns the parent frame for a target frame.
        /// This method returns <code>null</code> if a target frame doesn't
        /// have a parent frame.
        /// </summary>
        public virtual Task<DotNetBrowser.Internal.Rpc.FrameId> GetParentFrame(TargetFrame targetframe)
        {
            // Frame-level commands take a TargetFrame rather than a BrowserId, so the request
            // names the frame to act on as well as its browser.
            return this.dispatch.CallMethod<DotNetBrowser.Internal.Rpc.FrameId>(ServiceName, "GetParentFrame", targetframe);
        }
        /// <summary>
        /// Returns child frames for a target frame.
        /// This method returns an empty list if a browser's page has no frames.
        /// </summary>
        public virtual Task<DotNetBrowser.Internal.Rpc.FrameIdList> GetChildFrames(TargetFrame targetframe)
        {
            return this.dispatch.CallMethod<DotNetBrowser.Internal.Rpc.FrameIdList>(ServiceName, "GetChildFrames", targetframe);
        }
        /// <summary>
        /// Returns the focused frame of the browser. Returns <c>null</c>
        /// if there are no frames in the browser.
        /// </summary>
        public virtual Task<DotNetBrowser.Internal.Rpc.FrameId> GetFocusedFrame(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<DotNetBrowser.Internal.Rpc.FrameId>(ServiceName, "GetFocusedFrame", browserid);
        }
        /// <summary>
        /// Provides all frames of a browser page or an empty list if a
        /// page has no frames.
        /// </summary>
        public virtual Task<DotNetBrowser.Internal.Rpc.FrameIdList> GetAllFrames(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<DotNetBrowser.Internal.Rpc.FrameIdList>(ServiceName, "GetAllFrames", browserid);
        }
        /// <summary>
        /// Returns the URL of the DevTools that can be used for remote debugging.
        /// <p><strong>NOTE:</strong> fills with null if the Remote Debugging Service is stopped.
        /// </summary>
        public virtual Task<StringValue> GetRemoteDebuggingUrl(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<StringValue>(ServiceName, "GetRemoteDebuggingUrl", browserid);
        }
        /// <summary>
        /// Replaces the misspelled word with a suggested correctly spelled word.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ReplaceMisspelledWord(ReplaceMisspelledWordRequest replacemisspelledwordrequest)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ReplaceMisspelledWord", replacemisspelledwordrequest);
        }
        /// <summary>
        /// Closes a browser
        /// </summary>
        public virtual Task<BoolValue> Close(CloseOptions closeoptions)
        {
            // Unlike the other commands that change state, Close replies with a BoolValue, and its
            // result is read from the Value property.
            return this.dispatch.CallMethod<BoolValue>(ServiceName, "Close", closeoptions);
        }
        /// <summary>
        /// Returns bitmap of the browser image.
        /// </summary>
        public virtual Task<GetBitmapResult> GetBitmap(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<GetBitmapResult>(ServiceName, "GetBitmap", browserid);
        }
        /// <summary>
        /// Returns icon associated with the loaded page.
        /// Returns <code>null</code> if the loaded page doesn't have an icon.
        /// </summary>
        public virtual Task<DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetFavicon(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<DotNetBrowser.Ui.Internal.Rpc.Bitmap>(ServiceName, "GetFavicon", browserid);
        }
        /// <summary>
        /// Returns the default presentation request.
        /// </summary>
        public virtual Task<PresentationRequestResponse> GetDefaultPresentationRequest(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<PresentationRequestResponse>(ServiceName, "GetDefaultPresentationRequest", browserid);
        }
        /// <summary>
        /// Opens Developer Tools (DevTools) window for the specified browser.
        /// If the specified browser already hosts DevTools, it will focus on the opened window.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> OpenDevToolsWindow(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "OpenDevToolsWindow", browserid);
        }
        /// <summary>
        /// Closes Developer Tools (DevTools) window hosted by the specified browser.
        /// If the DevTools window is already closed, this method does nothing.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> CloseDevToolsWindow(DotNetBrowser.Internal.Rpc.BrowserId browserid)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "CloseDevToolsWindow", browserid);
        }
        /// <summary>
        /// Opens the source HTML of a target Frame.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> ViewFrameSource(TargetFrame targetframe)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ViewFrameSource", targetframe);
        }
        /// <summary>
        /// Downloads the object to file with all related resources.
        /// </summary>
        public virtual Task<Google.Protobuf.WellKnownTypes.Empty> DownloadUrl(DownloadUrlRequest downloadurlrequest)
        {
            return this.dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "DownloadUrl", downloadurlrequest);
        }
        /// <summary>
        /// Invoked when browser is closed. This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<BrowserClosed> WhenBrowserClosed
        {
            // Created on the first read and cached, so later reads return the same stub and share
            // one subscription. It is passed DefaultTargetId as the default subscription id, and
            // Dispose releases it only if it was ever read.
            get { return _whenBrowserClosed ?? (_whenBrowserClosed = this.CreateEventStub<BrowserClosed>(ServiceName, "WhenBrowserClosed", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when the Browser became responsive. This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<BrowserBecameResponsive> WhenBrowserBecameResponsive
        {
            // Same lazy pattern as WhenBrowserClosed: one stub per instance, created on the first
            // read.
            get { return _whenBrowserBecameResponsive ?? (_whenBrowserBecameResponsive = this.CreateEventStub<BrowserBecameResponsive>(ServiceName, "WhenBrowserBecameResponsive", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when the Browser became unresponsive. This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<BrowserBecameUnresponsive> WhenBrowserBecameUnresponsive
        {
            get { return _whenBrowserBecameUnresponsive ?? (_whenBrowserBecameUnresponsive = this.CreateEventStub<BrowserBecameUnresponsive>(ServiceName, "WhenBrowserBecameUnresponsive", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when HTML page's title is received or updated.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<TitleChanged> WhenTitleChanged
        {
            get { return _whenTitleChanged ?? (_whenTitleChanged = this.CreateEventStub<TitleChanged>(ServiceName, "WhenTitleChanged", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when favicon is received or updated.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<FaviconChanged> WhenFaviconChanged
        {
            get { return _whenFaviconChanged ?? (_whenFaviconChanged = this.CreateEventStub<FaviconChanged>(ServiceName, "WhenFaviconChanged", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when a capture of a window or the screen is started.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<MediaStreamCaptureStarted> WhenMediaStreamCaptureStarted
        {
            get { return _whenMediaStreamCaptureStarted ?? (_whenMediaStreamCaptureStarted = this.CreateEventStub<MediaStreamCaptureStarted>(ServiceName, "WhenMediaStreamCaptureStarted", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when a capture of a window or the screen is stopped.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<MediaStreamCaptureStopped> WhenMediaStreamCaptureStopped
        {
            get { return _whenMediaStreamCaptureStopped ?? (_whenMediaStreamCaptureStopped = this.CreateEventStub<MediaStreamCaptureStopped>(ServiceName, "WhenMediaStreamCaptureStopped", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when status information associated with HTML page is received or updated.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<StatusChanged> WhenStatusChanged
        {
            get { return _whenStatusChanged ?? (_whenStatusChanged = this.CreateEventStub<StatusChanged>(ServiceName, "WhenStatusChanged", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when the native window associated with the the browser gained focus.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<FocusGained> WhenFocusGained
        {
            get { return _whenFocusGained ?? (_whenFocusGained = this.CreateEventStub<FocusGained>(ServiceName, "WhenFocusGained", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when the native window associated with the the browser lost focus.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<FocusLost> WhenFocusLost
        {
            get { return _whenFocusLost ?? (_whenFocusLost = this.CreateEventStub<FocusLost>(ServiceName, "WhenFocusLost", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when JavaScript in the browser requests a focus shift.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<FocusRequested> WhenFocusRequested
        {
            get { return _whenFocusRequested ?? (_whenFocusRequested = this.CreateEventStub<FocusRequested>(ServiceName, "WhenFocusRequested", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when a message to be written to the console is generated.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<ConsoleMessageReceived> WhenConsoleMessageReceived
        {
            get { return _whenConsoleMessageReceived ?? (_whenConsoleMessageReceived = this.CreateEventStub<ConsoleMessageReceived>(ServiceName, "WhenConsoleMessageReceived", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when size is changed due to resizing of the window or layout.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<UpdateBoundsRequested> WhenUpdateBoundsRequested
        {
            get { return _whenUpdateBoundsRequested ?? (_whenUpdateBoundsRequested = this.CreateEventStub<UpdateBoundsRequested>(ServiceName, "WhenUpdateBoundsRequested", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when a PDF document is successfully loaded. This event can be dispatched on a non-UI thread.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded> WhenPdfDocumentLoaded
        {
            get { return _whenPdfDocumentLoaded ?? (_whenPdfDocumentLoaded = this.CreateEventStub<DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded>(ServiceName, "WhenPdfDocumentLoaded", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked if a PDF document fails to load. This event can be dispatched on a non-UI thread.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed> WhenPdfDocumentLoadFailed
        {
            get { return _whenPdfDocumentLoadFailed ?? (_whenPdfDocumentLoadFailed = this.CreateEventStub<DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed>(ServiceName, "WhenPdfDocumentLoadFailed", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when a capture session is initiated and started by the MediaStream API.
        /// This is an event with a specified target id.
        /// </summary>
        public virtual IRpcEvent<DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted> WhenCaptureSessionStarted
        {
            get { return _whenCaptureSessionStarted ?? (_whenCaptureSessionStarted = this.CreateEventStub<DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted>(ServiceName, "WhenCaptureSessionStarted", DefaultTargetId)); }
        }
        /// <summary>
        /// Invoked when the user is pressing a key.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response> OnPressKey
        {
            get
            {
                // Created on the first read and cached. Later reads return the same stub with
                // whatever target id it was given at creation.
                if (_onPressKey == null)
                {
                    // The method name and the parser passed here belong together. Changing one
                    // without the other pairs incoming callback messages with the wrong message
                    // type.
                    _onPressKey = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response>
                    (ServiceName, "OnPressKey", DotNetBrowser.Ui.Internal.Rpc.PressKey.Parser);

                    // The is check is false both for null and for any message that is not a
                    // BrowserId. In either case the callback keeps whatever target id the
                    // dispatcher gave it.
                    if (DefaultTargetId is BrowserId)
                    {
                        // Cannot yield null here, because the is check above has already matched
                        // BrowserId.
                        _onPressKey.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                // Only a stub stored in the field is released by Dispose; a stub is stored only
                // once this getter has run.
                return _onPressKey;
            }
        }
        /// <summary>
        /// Invoked when the user is releasing a key.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response> OnReleaseKey
        {
            get
            {
                // Same lazy pattern as OnPressKey: create once, set the target id only when
                // DefaultTargetId is a BrowserId, then reuse.
                if (_onReleaseKey == null)
                {
                    _onReleaseKey = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response>
                    (ServiceName, "OnReleaseKey", DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onReleaseKey.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onReleaseKey;
            }
        }
        /// <summary>
        /// Invoked when the user is typing a key.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response> OnTypeKey
        {
            get
            {
                if (_onTypeKey == null)
                {
                    _onTypeKey = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response>
                    (ServiceName, "OnTypeKey", DotNetBrowser.Ui.Internal.Rpc.TypeKey.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onTypeKey.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onTypeKey;
            }
        }
        /// <summary>
        /// Invoked when the user is entering a mouse.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response> OnEnterMouse
        {
            get
            {
                if (_onEnterMouse == null)
                {
                    _onEnterMouse = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response>
                    (ServiceName, "OnEnterMouse", DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onEnterMouse.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onEnterMouse;
            }
        }
        /// <summary>
        /// Invoked when the user is exiting a mouse.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response> OnExitMouse
        {
            get
            {
                if (_onExitMouse == null)
                {
                    _onExitMouse = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response>
                    (ServiceName, "OnExitMouse", DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onExitMouse.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onExitMouse;
            }
        }
        /// <summary>
        /// Invoked when the user is moving a mouse.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response> OnMoveMouse
        {
            get
            {
                if (_onMoveMouse == null)
                {
                    _onMoveMouse = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response>
                    (ServiceName, "OnMoveMouse", DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onMoveMouse.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onMoveMouse;
            }
        }
        /// <summary>
        /// Invoked when the user is pressing a mouse.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response> OnPressMouse
        {
            get
            {
                if (_onPressMouse == null)
                {
                    _onPressMouse = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response>
                    (ServiceName, "OnPressMouse", DotNetBrowser.Ui.Internal.Rpc.PressMouse.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onPressMouse.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onPressMouse;
            }
        }
        /// <summary>
        /// Invoked when the user is releasing a mouse.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response> OnReleaseMouse
        {
            get
            {
                if (_onReleaseMouse == null)
                {
                    _onReleaseMouse = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response>
                    (ServiceName, "OnReleaseMouse", DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onReleaseMouse.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onReleaseMouse;
            }
        }
        /// <summary>
        /// Invoked when the user is moving a wheel.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response> OnMoveMouseWheel
        {
            get
            {
                if (_onMoveMouseWheel == null)
                {
                    _onMoveMouseWheel = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response>
                    (ServiceName, "OnMoveMouseWheel", DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onMoveMouseWheel.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onMoveMouseWheel;
            }
        }
        /// <summary>
        /// Invoked when the user is starting a download.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request, DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response> OnStartDownload
        {
            get
            {
                // Same lazy pattern as OnPressKey. The method name and parser come from the
                // Download namespace rather than Ui, but the target id is still a BrowserId.
                if (_onStartDownload == null)
                {
                    _onStartDownload = this.CreateCallbackStub<BrowserId, DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request, DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response>
                    (ServiceName, "OnStartDownload", DotNetBrowser.Download.Internal.Rpc.StartDownload.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onStartDownload.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onStartDownload;
            }
        }
        /// <summary>
        /// Invoked when a browser detects a initiation of a touch event.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response> OnStartTouch
        {
            get
            {
                if (_onStartTouch == null)
                {
                    _onStartTouch = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response>
                    (ServiceName, "OnStartTouch", DotNetBrowser.Ui.Internal.Rpc.StartTouch.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onStartTouch.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onStartTouch;
            }
        }
        /// <summary>
        /// Invoked when a point in a touch event sequence has moved.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response> OnMoveTouch
        {
            get
            {
                if (_onMoveTouch == null)
                {
                    _onMoveTouch = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response>
                    (ServiceName, "OnMoveTouch", DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onMoveTouch.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onMoveTouch;
            }
        }
        /// <summary>
        /// Invoked when a browser detects the ending of a touch event.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response> OnEndTouch
        {
            get
            {
                if (_onEndTouch == null)
                {
                    _onEndTouch = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response>
                    (ServiceName, "OnEndTouch", DotNetBrowser.Ui.Internal.Rpc.EndTouch.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onEndTouch.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onEndTouch;
            }
        }
        /// <summary>
        /// Invoked when a browser detects a cancellation of a touch event.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response> OnCancelTouch
        {
            get
            {
                if (_onCancelTouch == null)
                {
                    _onCancelTouch = this.CreateCallbackStub<BrowserId, DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response>
                    (ServiceName, "OnCancelTouch", DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onCancelTouch.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onCancelTouch;
            }
        }
        /// <summary>
        /// Invoked to start a capture session initiated by the MediaStream API.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request, DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response> OnStartCaptureSession
        {
            get
            {
                if (_onStartCaptureSession == null)
                {
                    _onStartCaptureSession = this.CreateCallbackStub<BrowserId, DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request, DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response>
                    (ServiceName, "OnStartCaptureSession", DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onStartCaptureSession.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onStartCaptureSession;
            }
        }
        /// <summary>
        /// Invoked when a response with a PDF document password is required.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request, DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response> OnRequestPdfDocumentPassword
        {
            get
            {
                // Same lazy pattern as OnPressKey, with the method name and parser taken from the
                // Plugin namespace.
                if (_onRequestPdfDocumentPassword == null)
                {
                    _onRequestPdfDocumentPassword = this.CreateCallbackStub<BrowserId, DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request, DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response>
                    (ServiceName, "OnRequestPdfDocumentPassword", DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onRequestPdfDocumentPassword.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onRequestPdfDocumentPassword;
            }
        }
        /// <summary>
        /// Invoked when it is required to save user data profile.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request, DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response> OnSaveUserDataProfile
        {
            get
            {
                if (_onSaveUserDataProfile == null)
                {
                    _onSaveUserDataProfile = this.CreateCallbackStub<BrowserId, DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request, DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response>
                    (ServiceName, "OnSaveUserDataProfile", DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onSaveUserDataProfile.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onSaveUserDataProfile;
            }
        }
        /// <summary>
        /// Invoked when it is required to update user data profile.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response> OnUpdateUserDataProfile
        {
            get
            {
                if (_onUpdateUserDataProfile == null)
                {
                    _onUpdateUserDataProfile = this.CreateCallbackStub<BrowserId, DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response>
                    (ServiceName, "OnUpdateUserDataProfile", DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onUpdateUserDataProfile.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onUpdateUserDataProfile;
            }
        }
        /// <summary>
        /// Invoked when the user is trying to open an extension action popup window.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request, DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response> OnOpenExtensionActionPopup
        {
            get
            {
                if (_onOpenExtensionActionPopup == null)
                {
                    _onOpenExtensionActionPopup = this.CreateCallbackStub<BrowserId, DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request, DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response>
                    (ServiceName, "OnOpenExtensionActionPopup", DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onOpenExtensionActionPopup.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onOpenExtensionActionPopup;
            }
        }
        /// <summary>
        /// Invoked when a response with the allowed credit card is required.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request, DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response> OnSaveCreditCard
        {
            get
            {
                if (_onSaveCreditCard == null)
                {
                    _onSaveCreditCard = this.CreateCallbackStub<BrowserId, DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request, DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response>
                    (ServiceName, "OnSaveCreditCard", DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onSaveCreditCard.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onSaveCreditCard;
            }
        }
        /// <summary>
        /// Invoked when the user is trying to open a text replacement popup window.
        /// This is a callback method with an id.
        /// </summary>
        public virtual IRpcCallback<BrowserId, ShowTextReplacementMenu.Types.Request, ShowTextReplacementMenu.Types.Response> OnShowTextReplacementMenu
        {
            get
            {
                if (_onShowTextReplacementMenu == null)
                {
                    // The message types here are used unqualified, unlike the namespaced types of
                    // the other callbacks, so they resolve through the using directives of this
                    // file.
                    _onShowTextReplacementMenu = this.CreateCallbackStub<BrowserId, ShowTextReplacementMenu.Types.Request, ShowTextReplacementMenu.Types.Response>
                    (ServiceName, "OnShowTextReplacementMenu", ShowTextReplacementMenu.Parser);

                    if (DefaultTargetId is BrowserId)
                    {
                        _onShowTextReplacementMenu.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onShowTextReplacementMenu;
            }
        }
        /// <summary>
        /// True only if the constructor got true. It decides whether Dispose does anything at all.
        /// </summary>
        private readonly bool dispose;
        /// <summary>
        /// Readonly and never null after construction. It is disposed last in Dispose, and only
        /// when dispose is true.
        /// </summary>
        private readonly IRpcCommandsStub dispatch;
        #region Event Fields
        /// <summary>
        /// Each field stays null until its property is first read. The fields are protected, so a
        /// derived stub can read or replace them, and Dispose releases whatever they hold at that
        /// time.
        /// </summary>
        protected RpcEvent<BrowserClosed> _whenBrowserClosed;
        protected RpcEvent<BrowserBecameResponsive> _whenBrowserBecameResponsive;
        protected RpcEvent<BrowserBecameUnresponsive> _whenBrowserBecameUnresponsive;
        protected RpcEvent<TitleChanged> _whenTitleChanged;
        protected RpcEvent<FaviconChanged> _whenFaviconChanged;
        protected RpcEvent<MediaStreamCaptureStarted> _whenMediaStreamCaptureStarted;
        protected RpcEvent<MediaStreamCaptureStopped> _whenMediaStreamCaptureStopped;
        protected RpcEvent<StatusChanged> _whenStatusChanged;
        protected RpcEvent<FocusGained> _whenFocusGained;
        protected RpcEvent<FocusLost> _whenFocusLost;
        protected RpcEvent<FocusRequested> _whenFocusRequested;
        protected RpcEvent<ConsoleMessageReceived> _whenConsoleMessageReceived;
        protected RpcEvent<UpdateBoundsRequested> _whenUpdateBoundsRequested;
        protected RpcEvent<DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded> _whenPdfDocumentLoaded;
        protected RpcEvent<DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed> _whenPdfDocumentLoadFailed;
        protected RpcEvent<DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted> _whenCaptureSessionStarted;
        #endregion
        #region Callback Fields
        /// <summary>
        /// Same rule as the event fields: null until first read, released and cleared by Dispose
        /// when dispose is true.
        /// </summary>
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response> _onPressKey;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response> _onReleaseKey;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request, DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response> _onTypeKey;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response> _onEnterMouse;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response> _onExitMouse;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response> _onMoveMouse;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response> _onPressMouse;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request, DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response> _onReleaseMouse;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response> _onMoveMouseWheel;
        protected RpcCallback<BrowserId, DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request, DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response> _onStartDownload;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response> _onStartTouch;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response> _onMoveTouch;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response> _onEndTouch;
        protected RpcCallback<BrowserId, DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request, DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response> _onCancelTouch;
        protected RpcCallback<BrowserId, DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request, DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response> _onStartCaptureSession;
        protected RpcCallback<BrowserId, DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request, DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response> _onRequestPdfDocumentPassword;
        protected RpcCallback<BrowserId, DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request, DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response> _onSaveUserDataProfile;
        protected RpcCallback<BrowserId, DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response> _onUpdateUserDataProfile;
        protected RpcCallback<BrowserId, DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request, DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response> _onOpenExtensionActionPopup;
        protected RpcCallback<BrowserId, DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request, DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response> _onSaveCreditCard;
        protected RpcCallback<BrowserId, ShowTextReplacementMenu.Types.Request, ShowTextReplacementMenu.Types.Response> _onShowTextReplacementMenu;
        #endregion

        /// <summary>
        /// Releases every event and callback stub created through the properties, then the
        /// dispatcher itself, but only when this instance owns them.
        /// </summary>
        public void Dispose()
        {
            // When dispose is false, nothing is released, including the stubs this instance
            // created. They are left to whoever disposes the shared dispatcher.
            if (this.dispose)
            {
                // Events are released first, then callbacks, then the dispatcher, so that no stub
                // outlives the dispatcher it came from. The null-conditional call skips stubs
                // whose property was never read.
                _whenBrowserClosed?.Dispose();
                // Clearing the field means a second Dispose skips this stub. It also means a later
                // read of the property creates a fresh one instead of returning a released stub.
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
                // Callback stubs go after the event stubs and follow the same rule: dispose if
                // created, then clear the field.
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
                // Goes last, because every stub released above was obtained through this
                // dispatcher.
                this.dispatch.Dispose();
            }
        }
    }
}

#pragma warning restore 0067
#pragma warning restore 1591
#pragma warning restore 0618
#pragma warning restore 1573
