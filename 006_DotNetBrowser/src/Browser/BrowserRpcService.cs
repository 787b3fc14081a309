/*
 * Implements one browser instance on the .NET side of an RPC link to the engine. Outgoing calls go
 * through Commands, most of them as blocking requests tagged with Id, and incoming engine requests
 * arrive at the On... and When... methods because the constructor makes this object the callbacks
 * implementation. The constructor builds per-feature RPC services that share one connection, and
 * the public and explicit interface members expose or forward to them. Handler setters and event
 * accessors switch or count subscriptions on Commands, notifications are re-raised on
 * EventTaskFactory tasks, and requests that need an answer turn the handler's result into a
 * protobuf response. Disposal tears down the sub-services, completes a close handshake with the
 * engine and detaches from the profile; it is triggered by the engine's closed callback, by
 * profile disposal, or by a successful DisposeAsync.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.FullScreen;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Browser.Mappers;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Capture;
using DotNetBrowser.Capture.Internal.Rpc;
using DotNetBrowser.Card;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Card.Internal.Rpc;
using DotNetBrowser.Cast;
using DotNetBrowser.ContextMenu;
using DotNetBrowser.DevTools;
using DotNetBrowser.Download;
using DotNetBrowser.Download.Internal.Rpc;
using DotNetBrowser.Downloads;
using DotNetBrowser.Downloads.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Extensions;
using DotNetBrowser.Extensions.Internal.Rpc;
using DotNetBrowser.Frames;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input;
using DotNetBrowser.Input.DragAndDrop;
using DotNetBrowser.Input.Keyboard;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Internal;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Io.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Logging;
using DotNetBrowser.Media;
using DotNetBrowser.Navigation;
using DotNetBrowser.Net.Certificates;
using DotNetBrowser.Passwords;
using DotNetBrowser.Plugin.Internal.Rpc;
using DotNetBrowser.PopupCreator;
using DotNetBrowser.Print;
using DotNetBrowser.Print.Handlers;
using DotNetBrowser.Profile;
using DotNetBrowser.Search;
using DotNetBrowser.Ui;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.UserData;
using DotNetBrowser.UserData.Handlers;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using DotNetBrowser.Zoom;
using Google.Protobuf.WellKnownTypes;
using Size = DotNetBrowser.Geometry.Size;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Serves both as the command client for one browser id and as the target of that browser's
    /// engine callbacks; for off-screen rendering Create builds OffScreenBrowserRpcService in its
    /// place.
    /// </summary>
    internal class BrowserRpcService : RpcServiceBase<IBrowserCommands, IBrowserCallbacks>, IBrowserImpl,
        IBrowserCallbacks, IWidgetsProvider
    {
        /// <summary>
        /// Upper bound in milliseconds (10 * 1000 = 10 seconds) that PerformDisposing waits for the
        /// WhenBrowserClosed callback after sending its own Close; when it expires only a warning
        /// is logged and disposal carries on.
        /// </summary>
        private const int BrowserClosedEventTimeout = 10 * 1000;
        /// <summary>
        /// Signalled by WhenBrowserClosed. Being a manual-reset event, it stays signalled once set,
        /// so PerformDisposing can test it with a zero timeout to learn whether the engine already
        /// closed this browser and then skip sending a second Close.
        /// </summary>
        private readonly ManualResetEvent browserClosedEventReceived = new ManualResetEvent(false);
        /// <summary>
        /// Extension action services keyed by extension id. GetExtensionAction creates them lazily
        /// and OnOpenExtensionActionPopup looks them up; ClearExtensionActions empties the map
        /// during disposal.
        /// </summary>
        private readonly ConcurrentDictionary<ExtensionId, ExtensionActionRpcService> actions =
            new ConcurrentDictionary<ExtensionId, ExtensionActionRpcService>();

        /// <summary>
        /// One widget object plays several roles: it is RenderWidget in every mode, WindowedWidget
        /// in hardware-accelerated mode, and the paintable registered with the GPU in off-screen
        /// mode.
        /// </summary>
        private readonly BrowserWidgetRpcService browserWidget;
        private readonly CastImpl castImpl;
        private readonly PrintRpcService print;
        private readonly ClientCertificateChooserRpcService clientCertificateChooser;
        private readonly ContextMenuHandlerRpcService contextMenuHandler;
        private readonly CreditCards creditCards;

        private readonly DevTools.DevTools devTools;
        private readonly DialogsRpcService dialogs;
        private readonly DragAndDropRpcService dragAndDrop;
        private readonly JsDialogsRpcService javaScriptDialogs;
        private readonly PasswordsRpcService passwordsRpcService;
        private readonly PopupCreatorRpcService popupCreator;
        private readonly UserDataProfiles userDataProfiles;

        /// <summary>
        /// Assigned by the hosting view; PerformDisposing asks it to de-initialize and logs any
        /// exception that this throws.
        /// </summary>
        private IBrowserViewImpl browserView;
        /// <summary>
        /// True only while a Close started by DisposeAsync is in flight. WhenBrowserClosed reads
        /// it, possibly on another thread, and leaves disposal to the DisposeAsync continuation in
        /// that case; volatile keeps the read current.
        /// </summary>
        private volatile bool isDisposeAsync;
        /// <summary>
        /// Backing fields for handlers whose setters also switch the matching engine subscription;
        /// a null field means the matching On... method falls back to its default answer.
        /// </summary>
        private IHandler<IKeyPressedEventArgs, InputEventResponse> keyDownHandler;
        private IHandler<IKeyTypedEventArgs, InputEventResponse> keyPressHandler;
        private IHandler<IKeyReleasedEventArgs, InputEventResponse> keyUpHandler;
        private IHandler<IMouseEnteredEventArgs, InputEventResponse> mouseEnterHandler;
        private IHandler<IMouseExitedEventArgs, InputEventResponse> mouseExitHandler;
        private IHandler<IMouseMovedEventArgs, InputEventResponse> mouseMoveHandler;
        private IHandler<IMousePressedEventArgs, InputEventResponse> mousePressHandler;
        private IHandler<IMouseReleasedEventArgs, InputEventResponse> mouseReleaseHandler;
        private IHandler<IMouseWheelMovedEventArgs, InputEventResponse> mouseWheelHandler;
        private IHandler<OpenExtensionActionPopupParameters> openExtensionActionPopupHandler;
        private IHandler<RequestPdfDocumentPasswordParameters, RequestPdfDocumentPasswordResponse> requestPdfDocumentPasswordHandler;
        private IHandler<SaveCreditCardParameters, SaveCreditCardResponse> saveCreditCardHandler;
        private IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> saveUserDataProfileHandler;
        private IHandler<StartDownloadParameters, StartDownloadResponse> startDownloadHandler;
        private IHandler<ITouchEventArgs, InputEventResponse> touchCancelHandler;
        private IHandler<ITouchEventArgs, InputEventResponse> touchEndHandler;
        private IHandler<ITouchEventArgs, InputEventResponse> touchMoveHandler;
        private IHandler<ITouchEventArgs, InputEventResponse> touchStartHandler;
        private IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> updateUserDataProfileHandler;

        /// <summary>
        /// Used by Create for every mode except off-screen. It builds the default command client
        /// for this browser id on the profile's connection, plus an empty callbacks stub, and then
        /// defers to the full constructor.
        /// </summary>
        protected BrowserRpcService(IProfileImpl profile, BrowserId id, RenderingMode renderingMode)
            : this(
                profile, id, renderingMode,
                new BrowserCommands(profile.Connection, id, null),
                new BrowserCallbacks())
        {
        }

        /// <summary>
        /// Full constructor, which also accepts substitute command and callback objects. The base
        /// call receives the profile's connection, so every sub-service created below talks over
        /// the same connection as the profile.
        /// </summary>
        internal BrowserRpcService(
            IProfileImpl profile,
            BrowserId id,
            RenderingMode renderingMode,
            IBrowserCommands commands,
            IRpcCallbacksStub<IBrowserCommands, IBrowserCallbacks> callbacks)
            : base(profile.Connection, commands, callbacks, true)
        {
            // Profile and RenderingMode are stored first because the sub-services and the mode
            // checks below read them.
            Profile = profile;
            RenderingMode = renderingMode;
            // Ties this browser's lifetime to the profile: when the profile is disposed,
            // OnProfileDisposing disposes this browser. PerformDisposing removes the subscription
            // again.
            Profile.Disposing += OnProfileDisposing;
            Id = id;
            // Each sub-service receives this browser and the shared connection; PerformDisposing
            // later disposes each one, some before and some after the close handshake.
            WebPageRpcService = new WebPageRpcService(this, Connection);
            TextFinder = new TextFinderRpcService(this, Connection);
            Navigation = new NavigationControllerRpcService(this, Connection);
            ZoomController = new ZoomControllerRpcService(this, Connection);
            dragAndDrop = new DragAndDropRpcService(this, Connection);
            // BrowserWidgets.Create picks the widget implementation; the result is used below
            // according to the rendering mode.
            browserWidget = BrowserWidgets.Create(this, Connection);
            Capture = new Capture.Capture(this, Connection);
            // Render processes and frames also need the engine-wide render process registry, which
            // comes from the profile's engine.
            RenderProcesses = new RenderProcessesRpcService(this, Profile.Engine.RenderProcesses, Connection);
            Frames = new FramesRpcService(this, Profile.Engine.RenderProcesses, Connection);
            FullScreen = new FullScreenRpcService(this, Connection);
            clientCertificateChooser = new ClientCertificateChooserRpcService(this, Connection);
            Settings = new BrowserSettingsRpcService(this, Connection);
            Audio = new AudioControllerRpcService(this, Connection);
            contextMenuHandler = new ContextMenuHandlerRpcService(this, Connection);
            // These services are created from the browser alone, without the connection argument
            // the others receive.
            creditCards = new CreditCards(this);
            dialogs = new DialogsRpcService(this, Connection);
            javaScriptDialogs = new JsDialogsRpcService(this, Connection);
            popupCreator = new PopupCreatorRpcService(this, Connection);
            passwordsRpcService = new PasswordsRpcService(this, Connection);
            devTools = new DotNetBrowser.DevTools.DevTools(this);
            userDataProfiles = new UserDataProfiles(this);
            castImpl = new CastImpl(this, Connection);
            print = new PrintRpcService(this, Connection);

            // WindowedWidget stays null in every mode other than HardwareAccelerated.
            if (RenderingMode == RenderingMode.HardwareAccelerated)
                WindowedWidget = browserWidget;
            // In off-screen mode the widget is registered with the engine's GPU as the paintable
            // for this browser id; PerformDisposing unregisters it with the same id.
            if (RenderingMode == RenderingMode.OffScreen) Profile.Engine.Gpu.RegisterPaintable(Id, browserWidget);

            // From this point on, engine callbacks for this browser go to the On... and When...
            // methods of this object.
            Callbacks.Implementation = this;
            // These two subscriptions are pinned at one rather than following user handlers, so
            // WhenBrowserClosed, which drives disposal, and WhenCaptureSessionStarted, which feeds
            // Capture, are received without any user subscription. PerformDisposing resets both
            // counts to zero.
            Commands.WhenBrowserClosed.SubscriptionCount = 1;
            Commands.WhenCaptureSessionStarted.SubscriptionCount = 1;

            // The setter stores the handler in Frames, so RequestPrintHandler is not null straight
            // after construction.
            RequestPrintHandler = new DefaultPrintHandler();
        }

        /// <summary>
        /// Navigation is also used by Create to load about:blank before the browser is registered
        /// with the profile.
        /// </summary>
        internal NavigationControllerRpcService Navigation { get; }

        internal TextFinderRpcService TextFinder { get; }

        internal ZoomControllerRpcService ZoomController { get; }

        /// <summary>
        /// These private properties back the explicit IBrowser members further down, which expose
        /// them only through their interface types.
        /// </summary>
        private AudioControllerRpcService Audio { get; }

        private Capture.Capture Capture { get; }

        private FramesRpcService Frames { get; }

        private FullScreenRpcService FullScreen { get; }

        private RenderProcessesRpcService RenderProcesses { get; }

        private BrowserSettingsRpcService Settings { get; }

        private WebPageRpcService WebPageRpcService { get; }

       /**
        * {@inheritDoc}
        */
        public IEnumerable<IFrame> AllFrames =>
            Commands.GetAllFrames(Id).WaitResult().FrameId.Select(Frames.GetById);

       /**
        * {@inheritDoc}
        */
        public IBrowserViewImpl BrowserView
        {
            // Plain getter; the setter below only adds logging.
            get => browserView;
            set
            {
                browserView = value;
                // Only a non-null view is logged, so clearing the view leaves no log entry.
                if (browserView != null)
                    LoggerProvider.GetBrowserLogger().Info("{0} initialized from {1}, rendering mode: {2}", browserView,
                        Id, RenderingMode);
            }
        }

       /**
        * {@inheritDoc}
        */
        public ICast Cast => castImpl;

       /**
        * {@inheritDoc}
        */
        public IHandler<CreatePopupParameters, CreatePopupResponse> CreatePopupHandler
        {
            // The popup creator service owns this handler and answers popup requests itself; this
            // property only forwards it.
            get => popupCreator.CreatePopupHandler;
            set => popupCreator.CreatePopupHandler = value;
        }

       /**
        * {@inheritDoc}
        */
        public ICreditCards CreditCards => creditCards;

       /**
        * {@inheritDoc}
        */
        public IDevTools DevTools => devTools;

       /**
        * {@inheritDoc}
        */
        public IDragAndDrop DragAndDrop => dragAndDrop;

       /**
        * {@inheritDoc}
        */
        public DotNetBrowser.Ui.Bitmap Favicon => Commands.GetFavicon(Id).WaitResult().ToBitmap();

       /**
        * {@inheritDoc}
        */
        public IFrame FocusedFrame => Frames.GetById(Commands.GetFocusedFrame(Id).WaitResult());

       /**
        * {@inheritDoc}
        */
        public BrowserId Id { get; }

       /**
        * {@inheritDoc}
        */
        public IJsDialogs JsDialogs => javaScriptDialogs;

       /**
        * {@inheritDoc}
        */
        public IHandler<IKeyPressedEventArgs, InputEventResponse> KeyDownHandler
        {
            get => keyDownHandler;
            set
            {
                // Stores the handler, then enables the engine's key-press subscription when it is
                // non-null and disables it when it is null, so OnPressKey is wired only while a
                // handler exists.
                keyDownHandler = value;
                Commands.OnPressKey.SubscriptionEnabled = keyDownHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<IKeyTypedEventArgs, InputEventResponse> KeyPressHandler
        {
            get => keyPressHandler;
            set
            {
                // Same pattern for typed keys; the subscription feeds OnTypeKey.
                keyPressHandler = value;
                Commands.OnTypeKey.SubscriptionEnabled = keyPressHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<IKeyReleasedEventArgs, InputEventResponse> KeyUpHandler
        {
            get => keyUpHandler;
            set
            {
                // Same pattern for released keys; the subscription feeds OnReleaseKey.
                keyUpHandler = value;
                Commands.OnReleaseKey.SubscriptionEnabled = keyUpHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IFrame MainFrame => Frames.GetById(Commands.GetMainFrame(Id).WaitResult());

       /**
        * {@inheritDoc}
        */
        public IHandler<IMouseEnteredEventArgs, InputEventResponse> MouseEnterHandler
        {
            get => mouseEnterHandler;
            set
            {
                // Same pattern for the mouse handlers that follow; each subscription feeds the
                // matching OnEnterMouse, OnExitMouse, OnMoveMouse, OnPressMouse, OnReleaseMouse or
                // OnMoveMouseWheel method.
                mouseEnterHandler = value;
                Commands.OnEnterMouse.SubscriptionEnabled = mouseEnterHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<IMouseExitedEventArgs, InputEventResponse> MouseExitHandler
        {
            get => mouseExitHandler;
            set
            {
                mouseExitHandler = value;
                Commands.OnExitMouse.SubscriptionEnabled = mouseExitHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<IMouseMovedEventArgs, InputEventResponse> MouseMoveHandler
        {
            get => mouseMoveHandler;
            set
            {
                mouseMoveHandler = value;
                Commands.OnMoveMouse.SubscriptionEnabled = mouseMoveHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<IMousePressedEventArgs, InputEventResponse> MousePressHandler
        {
            get => mousePressHandler;
            set
            {
                mousePressHandler = value;
                Commands.OnPressMouse.SubscriptionEnabled = mousePressHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<IMouseReleasedEventArgs, InputEventResponse> MouseReleaseHandler
        {
            get => mouseReleaseHandler;
            set
            {
                mouseReleaseHandler = value;
                // Reads the property instead of the field; both hold the value just assigned, so
                // the subscription follows the handler as in the other setters.
                Commands.OnReleaseMouse.SubscriptionEnabled = MouseReleaseHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<IMouseWheelMovedEventArgs, InputEventResponse> MouseWheelHandler
        {
            get => mouseWheelHandler;
            set
            {
                mouseWheelHandler = value;
                Commands.OnMoveMouseWheel.SubscriptionEnabled = mouseWheelHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IPasswords Passwords => passwordsRpcService;

       /**
        * {@inheritDoc}
        */
        public IHandler<PrintHtmlContentParameters, PrintHtmlContentResponse> PrintHtmlContentHandler
        {
            // Print and script-injection handlers live in Frames, which answers those requests
            // itself; these properties only forward.
            get => Frames.PrintHtmlHandler;
            set => Frames.PrintHtmlHandler = value;
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<PrintPdfContentParameters, PrintPdfContentResponse> PrintPdfContentHandler
        {
            get => Frames.PrintPdfHandler;
            set => Frames.PrintPdfHandler = value;
        }

       /**
        * {@inheritDoc}
        */
        public IProfileImpl Profile { get; }

       /**
        * {@inheritDoc}
        */
        public RenderingMode RenderingMode { get; }

       /**
        * {@inheritDoc}
        */
        public IRenderWidget RenderWidget => browserWidget;

       /**
        * {@inheritDoc}
        */
        public IHandler<RequestPdfDocumentPasswordParameters, RequestPdfDocumentPasswordResponse> RequestPdfDocumentPasswordHandler
        {
            get => requestPdfDocumentPasswordHandler;
            set
            {
                requestPdfDocumentPasswordHandler = value;
                // Password requests for PDF documents are enabled only while a handler is set;
                // OnRequestPdfDocumentPassword calls the handler directly.
                Commands.OnRequestPdfDocumentPassword.SubscriptionEnabled =
                    requestPdfDocumentPasswordHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<RequestPrintParameters, RequestPrintResponse> RequestPrintHandler
        {
            // Until a caller replaces it, this returns the DefaultPrintHandler installed by the
            // constructor.
            get => Frames.PrintHandler;
            set => Frames.PrintHandler = value;
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler
        {
            get => saveCreditCardHandler;
            set
            {
                saveCreditCardHandler = value;
                // Credit card save prompts reach OnSaveCreditCard only while this subscription is
                // enabled.
                Commands.OnSaveCreditCard.SubscriptionEnabled = saveCreditCardHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler
        {
            get => saveUserDataProfileHandler;
            set
            {
                saveUserDataProfileHandler = value;
                Commands.OnSaveUserDataProfile.SubscriptionEnabled = saveUserDataProfileHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<SelectCertificateParameters, SelectCertificateResponse> SelectCertificateHandler
        {
            // Certificate selection is handled by the chooser service, which also handles
            // SetPrivateKeyProviderPin.
            get => clientCertificateChooser.Handler;
            set => clientCertificateChooser.Handler = value;
        }

       /**
        * {@inheritDoc}
        */
        public Size Size
        {
            // Each read performs a blocking round trip to the engine and converts the protobuf
            // size to the public type.
            get => Commands.GetSize(Id).WaitResult().ToSize();
            set
            {
                // A null Size throws before anything is sent. Width and height are cast to int for
                // the protobuf message, and the setter waits until the engine acknowledges the
                // resize.
                Validations.Object.NotNull(value, nameof(value));
                Commands.SetSize(new SetSizeRequest
                {
                    BrowserId = Id,
                    Size = new DotNetBrowser.Ui.Internal.Rpc.Size
                    {
                        Width = (int) value.Width,
                        Height = (int) value.Height
                    }
                }).WaitResult();
            }
        }

        /**
        * {@inheritDoc}
        */
        public bool StartCaptureSessionHandlerEnabled
        {
            // Unlike the handler properties, this only flips the subscription flag and stores no
            // handler; when enabled, OnStartCaptureSession routes the request to Capture.
            get => Commands.OnStartCaptureSession.SubscriptionEnabled;
            set => Commands.OnStartCaptureSession.SubscriptionEnabled = value;
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<StartDownloadParameters, StartDownloadResponse> StartDownloadHandler
        {
            get => startDownloadHandler;
            set
            {
                startDownloadHandler = value;
                // Download start requests reach OnStartDownload only while a handler is set.
                Commands.OnStartDownload.SubscriptionEnabled = startDownloadHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public ToolkitLibrary ToolkitLibrary => Profile.Engine.ToolkitLibrary;

       /**
        * {@inheritDoc}
        */
        public IHandler<ITouchEventArgs, InputEventResponse> TouchCancelHandler
        {
            get => touchCancelHandler;
            set
            {
                touchCancelHandler = value;
                // The touch handlers follow the same pattern; their subscriptions feed
                // OnCancelTouch, OnEndTouch, OnMoveTouch and OnStartTouch.
                Commands.OnCancelTouch.SubscriptionEnabled = touchCancelHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<ITouchEventArgs, InputEventResponse> TouchEndHandler
        {
            get => touchEndHandler;
            set
            {
                touchEndHandler = value;
                Commands.OnEndTouch.SubscriptionEnabled = touchEndHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<ITouchEventArgs, InputEventResponse> TouchMoveHandler
        {
            get => touchMoveHandler;
            set
            {
                touchMoveHandler = value;
                Commands.OnMoveTouch.SubscriptionEnabled = touchMoveHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<ITouchEventArgs, InputEventResponse> TouchStartHandler
        {
            get => touchStartHandler;
            set
            {
                touchStartHandler = value;
                Commands.OnStartTouch.SubscriptionEnabled = touchStartHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler
        {
            get => updateUserDataProfileHandler;
            set
            {
                updateUserDataProfileHandler = value;
                // Edit prompts for user data profiles reach OnUpdateUserDataProfile only while a
                // handler is set.
                Commands.OnUpdateUserDataProfile.SubscriptionEnabled = updateUserDataProfileHandler != null;
            }
        }

       /**
        * {@inheritDoc}
        */
        public IUserDataProfiles UserDataProfiles => userDataProfiles;

       /**
        * {@inheritDoc}
        */
        public IWindowedWidget WindowedWidget { get; }

        /// <summary>
        /// The explicit interface members below expose private sub-services and forward handler
        /// properties to the service that owns each request.
        /// </summary>
        IAudio IBrowser.Audio => Audio;

        ICapture IBrowser.Capture => Capture;

        IHandler<ConvertJsNameParameters, ConvertJsNameResponse> IBrowser.ConvertJsNameHandler
        {
            get => Frames.ConvertJsNameHandler;
            set => Frames.ConvertJsNameHandler = value;
        }

        IDialogs IBrowser.Dialogs => dialogs;

        /// <summary>
        /// The engine is taken from the profile; the browser keeps no engine reference of its own.
        /// </summary>
        IEngine IBrowser.Engine => Profile.Engine;

        IFrames IBrowserImpl.Frames => Frames;

        IFullScreen IBrowser.FullScreen => FullScreen;

        IHandler<InjectCssParameters, InjectCssResponse> IBrowser.InjectCssHandler
        {
            get => Frames.InjectCssHandler;
            set => Frames.InjectCssHandler = value;
        }

        IHandler<InjectJsParameters> IBrowser.InjectJsHandler
        {
            get => Frames.InjectJsHandler;
            set => Frames.InjectJsHandler = value;
        }

        /// <summary>
        /// Keyboard, mouse and touch input all come from the render widget, which is the same
        /// object in every rendering mode.
        /// </summary>
        IKeyboard IBrowser.Keyboard => RenderWidget.Keyboard;

        IMouse IBrowser.Mouse => RenderWidget.Mouse;

        INavigation IBrowser.Navigation => Navigation;

        IHandler<OpenExtensionActionPopupParameters> IBrowser.OpenExtensionActionPopupHandler
        {
            get => openExtensionActionPopupHandler;
            set
            {
                // Of the explicit handlers, only this one is stored here;
                // OnOpenExtensionActionPopup returns early while it is null.
                openExtensionActionPopupHandler = value;
                Commands.OnOpenExtensionActionPopup.SubscriptionEnabled = openExtensionActionPopupHandler != null;
            }
        }

        IHandler<OpenPopupParameters> IBrowser.OpenPopupHandler
        {
            get => popupCreator.OpenPopupHandler;
            set => popupCreator.OpenPopupHandler = value;
        }

        IProfile IBrowser.Profile => Profile;

        /// <summary>
        /// Blocking request that returns the string the engine reports for this browser.
        /// </summary>
        string IBrowserImpl.RemoteDebuggingUrl => Commands.GetRemoteDebuggingUrl(Id).WaitResult().Value;

        IBrowserSettings IBrowser.Settings => Settings;

        IHandler<ShowContextMenuParameters, ShowContextMenuResponse> IBrowser.ShowContextMenuHandler
        {
            get => contextMenuHandler.Handler;
            set => contextMenuHandler.Handler = value;
        }

        ITextFinder IBrowser.TextFinder => TextFinder;

        /// <summary>
        /// Title and URL are read through the web page service rather than by a direct command.
        /// </summary>
        string IBrowser.Title => WebPageRpcService.Title;

        ITouch IBrowser.Touch => RenderWidget.Touch;

        string IBrowser.Url => WebPageRpcService.Url;

        string IBrowser.UserAgent
        {
            get => Commands.GetUserAgent(Id).WaitResult().Value;
            set
            {
                // Null, empty and whitespace-only user agents are rejected with ArgumentException
                // before any command is sent.
                if (string.IsNullOrWhiteSpace(value))
                    throw new ArgumentException("Value cannot be null or whitespace.", nameof(value));

                // The setter blocks until the engine has applied the new user agent.
                Commands.SetUserAgent(new UserAgent
                {
                    BrowserId = Id,
                    UserAgent_ = value
                }).WaitResult();
            }
        }

        UserAgentMetadata IBrowser.UserAgentMetadata
        {
            // Blocking read that converts the engine's metadata to the public type.
            get => Commands.GetUserAgentMetadata(Id).WaitResult().ToUserAgentMetadata();
            set
            {
                // Null metadata throws through the validation helper; otherwise it is converted to
                // its RPC form and applied synchronously.
                Validations.Object.NotNull(value, nameof(value));
                Commands.SetUserAgentMetadata(new SetUserAgentMetadataRequest
                {
                    BrowserId = Id,
                    UserAgentMetadata = value.ToRpc()
                }).WaitResult();
            }
        }

        IZoom IBrowser.Zoom => ZoomController;

        /// <summary>
        /// Private backing delegate for the explicit IBrowser event below;
        /// WhenMediaStreamCaptureStopped invokes it.
        /// </summary>
        private event EventHandler<MediaStreamCaptureStoppedEventArgs> MediaStreamCaptureStopped;

        /// <summary>
        /// The add side attaches the handler and raises the engine-side subscription count by one;
        /// the remove side passes the backing delegate by reference, together with the handler, to
        /// Unsubscribe. Each event below that has a private backing delegate repeats this pattern
        /// with its own subscription.
        /// </summary>
        event EventHandler<MediaStreamCaptureStoppedEventArgs> IBrowser.MediaStreamCaptureStopped
        {
            add
            {
                MediaStreamCaptureStopped += value;
                Commands.WhenMediaStreamCaptureStopped.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenMediaStreamCaptureStopped.Unsubscribe(ref MediaStreamCaptureStopped, value);
            }
        }

        /// <summary>
        /// Forwarded directly to the render processes service, so no subscription count is kept
        /// here.
        /// </summary>
        public event EventHandler<RenderProcessTerminatedEventArgs> RenderProcessTerminated
        {
            add => RenderProcesses.RenderProcessTerminated += value;
            remove => RenderProcesses.RenderProcessTerminated -= value;
        }

        /// <summary>
        /// Raised by WhenStatusChanged with the engine's status text.
        /// </summary>
        private event EventHandler<StatusChangedEventArgs> StatusChanged;

        event EventHandler<StatusChangedEventArgs> IBrowser.StatusChanged
        {
            add
            {
                StatusChanged += value;
                Commands.WhenStatusChanged.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenStatusChanged.Unsubscribe(ref StatusChanged, value);
            }
        }

        /// <summary>
        /// Raised by WhenTitleChanged with the new title.
        /// </summary>
        private event EventHandler<TitleChangedEventArgs> TitleChanged;

        event EventHandler<TitleChangedEventArgs> IBrowser.TitleChanged
        {
            add
            {
                TitleChanged += value;
                Commands.WhenTitleChanged.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenTitleChanged.Unsubscribe(ref TitleChanged, value);
            }
        }

        /// <summary>
        /// Both PDF events resolve the frame id through Frames at the moment they are raised.
        /// </summary>
        private event EventHandler<PdfDocumentLoadedEventArgs> PdfDocumentLoaded;

        event EventHandler<PdfDocumentLoadedEventArgs> IBrowser.PdfDocumentLoaded
        {
            add
            {
                PdfDocumentLoaded += value;
                Commands.WhenPdfDocumentLoaded.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenPdfDocumentLoaded.Unsubscribe(ref PdfDocumentLoaded, value);
            }
        }

        private event EventHandler<PdfDocumentLoadFailedEventArgs> PdfDocumentLoadFailed;

        event EventHandler<PdfDocumentLoadFailedEventArgs> IBrowser.PdfDocumentLoadFailed
        {
            add
            {
                PdfDocumentLoadFailed += value;
                Commands.WhenPdfDocumentLoadFailed.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenPdfDocumentLoadFailed.Unsubscribe(ref PdfDocumentLoadFailed, value);
            }
        }

        /// <summary>
        /// Exposed as ConsoleMessageReceived; WhenConsoleMessageReceived raises it.
        /// </summary>
        private event EventHandler<ConsoleMessageReceivedEventArgs> ConsoleMessage;

        event EventHandler<ConsoleMessageReceivedEventArgs> IBrowser.ConsoleMessageReceived
        {
            add
            {
                ConsoleMessage += value;
                Commands.WhenConsoleMessageReceived.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenConsoleMessageReceived.Unsubscribe(ref ConsoleMessage, value);
            }
        }

        private event EventHandler<FaviconChangedEventArgs> FaviconChanged;

        event EventHandler<FaviconChangedEventArgs> IBrowser.FaviconChanged
        {
            add
            {
                FaviconChanged += value;
                Commands.WhenFaviconChanged.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenFaviconChanged.Unsubscribe(ref FaviconChanged, value);
            }
        }

        /**
        * {@inheritDoc}
        */
        public event EventHandler<FrameCreatedEventArgs> FrameCreated
        {
            // Frame lifecycle events come from the frames service, which holds the subscriptions.
            add => Frames.FrameCreated += value;
            remove => Frames.FrameCreated -= value;
        }

        /**
        * {@inheritDoc}
        */
        public event EventHandler<FrameDeletedEventArgs> FrameDeleted
        {
            add => Frames.FrameDeleted += value;
            remove => Frames.FrameDeleted -= value;
        }

        /// <summary>
        /// Responsiveness events carry only this browser as their source.
        /// </summary>
        private event EventHandler<BrowserBecameResponsiveEventArgs> BrowserBecameResponsive;

        event EventHandler<BrowserBecameResponsiveEventArgs> IBrowser.BrowserBecameResponsive
        {
            add
            {
                BrowserBecameResponsive += value;
                Commands.WhenBrowserBecameResponsive.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenBrowserBecameResponsive.Unsubscribe(ref BrowserBecameResponsive, value);
            }
        }

        private event EventHandler<BrowserBecameUnresponsiveEventArgs> BrowserBecameUnresponsive;

        event EventHandler<BrowserBecameUnresponsiveEventArgs> IBrowser.BrowserBecameUnresponsive
        {
            add
            {
                BrowserBecameUnresponsive += value;
                Commands.WhenBrowserBecameUnresponsive.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenBrowserBecameUnresponsive.Unsubscribe(ref BrowserBecameUnresponsive, value);
            }
        }

        private event EventHandler<FocusLostEventArgs> FocusLost;

        event EventHandler<FocusLostEventArgs> IBrowser.FocusLost
        {
            add
            {
                FocusLost += value;
                Commands.WhenFocusLost.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenFocusLost.Unsubscribe(ref FocusLost, value);
            }
        }

        private event EventHandler<FocusGainedEventArgs> FocusGained;

        event EventHandler<FocusGainedEventArgs> IBrowser.FocusGained
        {
            add
            {
                FocusGained += value;
                Commands.WhenFocusGained.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenFocusGained.Unsubscribe(ref FocusGained, value);
            }
        }

        /// <summary>
        /// Raised by WhenFocusRequested; like FocusGained and FocusLost it carries no data beyond
        /// this browser.
        /// </summary>
        private event EventHandler<FocusRequestedEventArgs> FocusRequested;

        event EventHandler<FocusRequestedEventArgs> IBrowser.FocusRequested
        {
            add
            {
                FocusRequested += value;
                Commands.WhenFocusRequested.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenFocusRequested.Unsubscribe(ref FocusRequested, value);
            }
        }

        /// <summary>
        /// Print preview events are forwarded to the print service.
        /// </summary>
        event EventHandler<PrintPreviewOpenedEventArgs> IBrowser.PrintPreviewOpened
        {
            add => print.PrintPreviewOpened += value;
            remove => print.PrintPreviewOpened -= value;
        }

        event EventHandler<PrintPreviewClosedEventArgs> IBrowser.PrintPreviewClosed
        {
            add => print.PrintPreviewClosed += value;
            remove => print.PrintPreviewClosed -= value;
        }

        private event EventHandler<MediaStreamCaptureStartedEventArgs> MediaStreamCaptureStarted;

        event EventHandler<MediaStreamCaptureStartedEventArgs> IBrowser.MediaStreamCaptureStarted
        {
            add
            {
                MediaStreamCaptureStarted += value;
                Commands.WhenMediaStreamCaptureStarted.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenMediaStreamCaptureStarted.Unsubscribe(ref MediaStreamCaptureStarted, value);
            }
        }

        /// <summary>
        /// Raised by WhenUpdateBoundsRequested with bounds that are already converted from scaled
        /// coordinates.
        /// </summary>
        private event EventHandler<UpdateBoundsRequestedEventArgs> UpdateBoundsRequested;

        event EventHandler<UpdateBoundsRequestedEventArgs> IBrowser.UpdateBoundsRequested
        {
            add
            {
                UpdateBoundsRequested += value;
                Commands.WhenUpdateBoundsRequested.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenUpdateBoundsRequested.Unsubscribe(ref UpdateBoundsRequested, value);
            }
        }

        /**
        * {@inheritDoc}
        */
        public event EventHandler<SpellCheckCompletedEventArgs> SpellCheckCompleted
        {
            // Spell check results come from the frames service.
            add => Frames.SpellCheckCompleted += value;
            remove => Frames.SpellCheckCompleted -= value;
        }

        /**
        * {@inheritDoc}
        */
        public void CloseDevToolsWindow()
        {
            // Sent without waiting for a reply, unlike most queries in this class.
            Commands.CloseDevToolsWindow(Id);
        }

        /**
        * {@inheritDoc}
        */
        public IBrowserImpl CreatePopupBrowser(BrowserId popupBrowserId)
        {
            // Goes through Create, so the popup gets this profile and rendering mode, the
            // off-screen subclass when that mode is used, and registration in the profile's
            // browser list.
            return Create(Profile, popupBrowserId, RenderingMode);
        }

        /**
        * {@inheritDoc}
        */
        public Cast.Internal.Rpc.PresentationRequest DefaultPresentationRequest()
        {
            // Blocks until the engine returns the presentation request used by Cast.
            return Commands.GetDefaultPresentationRequest(Id).WaitResult().PresentationRequest;
        }

        /**
        * {@inheritDoc}
        */
         public Task<bool> DisposeAsync(BrowserDisposeOptions options)
        {
            // Null options throw. A browser that is already disposed reports true at once, without
            // contacting the engine.
            Validations.Object.NotNull(options, nameof(options));
            if (IsDisposed) return Task.FromResult(true);

            // The caller awaits this completion source's task, and only the continuation below
            // completes it.
            var tcs = new RpcTaskCompletionSource<bool>("Dispose operation took longer than expected.");
            // FireBeforeunload follows BeforeUnloadEventHandled, and the engine's reply says
            // whether the browser actually closed.
            var closeOptions = new CloseOptions {BrowserId = Id, FireBeforeunload = options.BeforeUnloadEventHandled};
            // Set before the command so a WhenBrowserClosed that arrives during this close does
            // not dispose on its own; the continuation disposes instead.
            isDisposeAsync = true;
            Commands.Close(closeOptions).ContinueWith(t =>
            {
                // Cleared first, so a later WhenBrowserClosed behaves normally again, for instance
                // after the engine answered false.
                isDisposeAsync = false;
                if (!t.IsFaulted && !t.IsCanceled)
                {
                    // A true reply disposes this object before the task completes, so awaiting
                    // callers see a disposed browser; false leaves it alive and usable.
                    var closed = t.Result.Value;
                    if (closed)
                        Dispose();
                    tcs.TrySetResult(closed);
                }
                else
                {
                    // A faulted or canceled close command is reported as false rather than as an
                    // exception.
                    tcs.TrySetResult(false);
                }
            });
            return tcs.Task;
        }

        /**
        * {@inheritDoc}
        */
        public void DownloadResource(string url)
        {
            // The URL must be non-empty and not only whitespace. The download command is sent
            // without waiting for its result.
            Validations.String.NotNullOrWhitespace(url, nameof(url));
            Commands.DownloadUrl(new DownloadUrlRequest
            {
                BrowserId = Id,
                Url = url
            });
        }

        /**
        * {@inheritDoc}
        */
        public void Focus()
        {
            // Null-conditional, so without a render widget the call does nothing; Unfocus behaves
            // the same way.
            RenderWidget?.Focus();
        }

        /**
        * {@inheritDoc}
        */
        public IExtensionAction GetExtensionAction(IExtensionImpl extension)
        {
            // GetOrAdd returns the existing service for a known extension id. Under a race the
            // factory may run more than once, but the dictionary keeps a single value per id.
            return actions.GetOrAdd(extension.Id,
                id => new ExtensionActionRpcService(this, extension, Connection));
        }

        /// <summary>
        /// Converts every touch point of the engine event, and the modifiers stay null when the
        /// engine sent none. Suppress is true only when the handler returns
        /// InputEventResponse.Suppress; with no handler the response is null, which compares
        /// unequal, so Suppress is false.
        /// </summary>
        public CancelTouch.Types.Response OnCancelTouch(CancelTouch.Types.Request request)
        {
            var touchEventArgs = new TouchCanceledEventArgs(
                request.Event.Points.Select(p => p.ToTouchPoint()))
            {
                KeyModifiers = request.Event.KeyModifiers?.ToKeyModifiers(),
            };
            var response = TouchCancelHandler?.Handle(touchEventArgs);

            return new CancelTouch.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /// <summary>
        /// Same conversion and suppression rule as OnCancelTouch, for the end of a touch.
        /// </summary>
        public EndTouch.Types.Response OnEndTouch(EndTouch.Types.Request request)
        {
            var touchEventArgs = new TouchEndedEventArgs(
                request.Event.Points.Select(p => p.ToTouchPoint()))
            {
                KeyModifiers = request.Event.KeyModifiers?.ToKeyModifiers(),
            };
            var response = TouchEndHandler?.Handle(touchEventArgs);

            return new EndTouch.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /// <summary>
        /// Builds the public mouse arguments from the protobuf event; the button goes through
        /// ToPublicMouseButton, so an unspecified button becomes None.
        /// </summary>
        public EnterMouse.Types.Response OnEnterMouse(EnterMouse.Types.Request request)
        {
            var response = MouseEnterHandler?.Handle(new MouseEnteredEventArgs
            {
                Location = request.Event.Location.ToPoint(),
                LocationOnScreen = request.Event.LocationOnScreen.ToPoint(),
                Button = ToPublicMouseButton(request.Event.Button),
                KeyModifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                MouseModifiers = request.Event.MouseModifiers.ToMouseModifiers()
            });

            // Suppression follows the same rule as the touch methods: only an explicit Suppress
            // response sets the flag.
            return new EnterMouse.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        public ExitMouse.Types.Response OnExitMouse(ExitMouse.Types.Request request)
        {
            var response = MouseExitHandler?.Handle(new MouseExitedEventArgs
            {
                Location = request.Event.Location.ToPoint(),
                LocationOnScreen = request.Event.LocationOnScreen.ToPoint(),
                Button = ToPublicMouseButton(request.Event.Button),
                KeyModifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                MouseModifiers = request.Event.MouseModifiers.ToMouseModifiers()
            });

            return new ExitMouse.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /// <summary>
        /// Move events carry no button or click count, only locations and modifiers.
        /// </summary>
        public MoveMouse.Types.Response OnMoveMouse(MoveMouse.Types.Request request)
        {
            var response = MouseMoveHandler?.Handle(new MouseMovedEventArgs
            {
                Location = request.Event.Location.ToPoint(),
                LocationOnScreen = request.Event.LocationOnScreen.ToPoint(),
                KeyModifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                MouseModifiers = request.Event.MouseModifiers.ToMouseModifiers()
            });

            return new MoveMouse.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /// <summary>
        /// Wheel events put the key modifiers into Modifiers and pass both deltas unchanged, along
        /// with the converted scroll type.
        /// </summary>
        public MoveMouseWheel.Types.Response OnMoveMouseWheel(MoveMouseWheel.Types.Request request)
        {
            var response = MouseWheelHandler?.Handle(new MouseWheelMovedEventArgs
            {
                Location = request.Event.Location.ToPoint(),
                LocationOnScreen = request.Event.LocationOnScreen.ToPoint(),
                DeltaX = request.Event.DeltaX,
                DeltaY = request.Event.DeltaY,
                Modifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                ScrollType = request.Event.ScrollType.ToPublic()
            });

            return new MoveMouseWheel.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        public MoveTouch.Types.Response OnMoveTouch(MoveTouch.Types.Request request)
        {
            var touchEventArgs = new TouchMovedEventArgs(
                request.Event.Points.Select(p => p.ToTouchPoint()))
            {
                KeyModifiers = request.Event.KeyModifiers?.ToKeyModifiers(),
            };
            var response = TouchMoveHandler?.Handle(touchEventArgs);

            return new MoveTouch.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /**
        * {@inheritDoc}
        */
        public OpenExtensionActionPopup.Types.Response OnOpenExtensionActionPopup(
            OpenExtensionActionPopup.Types.Request request)
        {
            // The default instance is the answer on every path; the handler is informed but cannot
            // change the response.
            var response = OpenExtensionActionPopup.Types.Response.DefaultInstance;
            // Without a handler nothing is created, so an unhandled request builds no popup
            // browser.
            if (openExtensionActionPopupHandler == null) return response;

            // The return value of TryGetValue is ignored: for an extension whose action service
            // was never requested through GetExtensionAction, extensionActionService is null and
            // is passed on like that.
            actions.TryGetValue(request.ExtensionId, out var extensionActionService);
            // CreatePopupBrowser creates and registers a browser for the popup id supplied by the
            // engine before the handler sees it.
            var parameters =
                new OpenExtensionActionPopupParameters(this, CreatePopupBrowser(request.PopupBrowserId),
                    extensionActionService);
            openExtensionActionPopupHandler?.Handle(parameters);
            return response;
        }

        public PressKey.Types.Response OnPressKey(PressKey.Types.Request request)
        {
            // Key down copies the character, modifiers, virtual key and key location; suppression
            // follows the same rule as the mouse methods.
            var response = KeyDownHandler?.Handle(new KeyPressedEventArgs
            {
                KeyChar = request.Event.KeyChar,
                Modifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                VirtualKey = request.Event.KeyCode.ToKeyCode(),
                KeyLocation = request.Event.KeyLocation.ToKeyLocation()
            });

            return new PressKey.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        public PressMouse.Types.Response OnPressMouse(PressMouse.Types.Request request)
        {
            // Press and release events also carry the click count, converted to unsigned.
            var response = MousePressHandler?.Handle(new MousePressedEventArgs
            {
                Location = request.Event.Location.ToPoint(),
                LocationOnScreen = request.Event.LocationOnScreen.ToPoint(),
                Button = ToPublicMouseButton(request.Event.Button),
                ClickCount = (uint) request.Event.ClickCount,
                KeyModifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                MouseModifiers = request.Event.MouseModifiers.ToMouseModifiers()
            });

            return new PressMouse.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /**
        * {@inheritDoc}
        */
        public ReleaseKey.Types.Response OnReleaseKey(ReleaseKey.Types.Request request)
        {
            // Released keys carry no character, only modifiers, virtual key and location.
            var response = KeyUpHandler?.Handle(new KeyReleasedEventArgs
            {
                Modifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                VirtualKey = request.Event.KeyCode.ToKeyCode(),
                KeyLocation = request.Event.KeyLocation.ToKeyLocation()
            });

            return new ReleaseKey.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /**
        * {@inheritDoc}
        */
        public ReleaseMouse.Types.Response OnReleaseMouse(ReleaseMouse.Types.Request request)
        {
            var response = MouseReleaseHandler?.Handle(new MouseReleasedEventArgs
            {
                Location = request.Event.Location.ToPoint(),
                LocationOnScreen = request.Event.LocationOnScreen.ToPoint(),
                Button = ToPublicMouseButton(request.Event.Button),
                ClickCount = (uint) request.Event.ClickCount,
                KeyModifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                MouseModifiers = request.Event.MouseModifiers.ToMouseModifiers()
            });

            return new ReleaseMouse.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        /**
        * {@inheritDoc}
        */
        public RequestPdfDocumentPassword.Types.Response OnRequestPdfDocumentPassword(
            RequestPdfDocumentPassword.Types.Request request)
        {
            // The frame is resolved from the engine's frame id before the handler runs.
            var parameters =
                new RequestPdfDocumentPasswordParameters(request.Url, this, Frames.GetById(request.FrameId));
            // Cancel is the starting answer and is kept when the handler returns null or any
            // action other than the two checked below.
            var response = new RequestPdfDocumentPassword.Types.Response {Cancel = new Empty()};

            var action = RequestPdfDocumentPasswordHandler.Handle(parameters);
            if (action is
                {PasswordAction: RequestPdfDocumentPasswordResponse.Action.ShowPasswordDialog})
            {
                // The dialog action sets ShowPasswordDialog, and the Password action sends the
                // handler's PasswordString.
                response.ShowPasswordDialog = new Empty();
            }
            else if (action is
                {PasswordAction: RequestPdfDocumentPasswordResponse.Action.Password})
            {
                response.Password = action.PasswordString;
            }

            return response;
        }

        /**
        * {@inheritDoc}
        */
        public SaveCreditCard.Types.Response OnSaveCreditCard(SaveCreditCard.Types.Request request)
        {
            // The credit card is converted from its protobuf form and passed to the handler
            // together with this browser.
            var parameters = new SaveCreditCardParameters(request.CreditCard.ToCreditCard(), this);
            var response = SaveCreditCardHandler.Handle(parameters);

            // The property pattern fails for null, so a null response is sent as Decline, like any
            // action other than Save.
            return response is {Action: SaveCreditCardResponse.SaveCreditCard.Save}
                ? new SaveCreditCard.Types.Response {Save = new Empty()}
                : new SaveCreditCard.Types.Response {Decline = new Empty()};
        }

       /**
        * {@inheritDoc}
        */
        public User.Internal.Rpc.SaveUserDataProfile.Types.Response OnSaveUserDataProfile(
            User.Internal.Rpc.SaveUserDataProfile.Types.Request request)
        {
            // Same shape as OnSaveCreditCard: only an explicit Save answer is sent as Save, and
            // null or anything else is sent as Decline.
            var parameters =
                new SaveUserDataProfileParameters(request.UserDataProfile.ToUserDataProfile(), this);
            var response = SaveUserDataProfileHandler.Handle(parameters);

            return response is {Action: SaveUserDataProfileResponse.SaveUserDataProfile.Save}
                ? new User.Internal.Rpc.SaveUserDataProfile.Types.Response {Save = new Empty()}
                : new User.Internal.Rpc.SaveUserDataProfile.Types.Response {Decline = new Empty()};
        }

        public ShowTextReplacementMenu.Types.Response OnShowTextReplacementMenu(
            ShowTextReplacementMenu.Types.Request request)
        {
            // Answered with Empty whatever the request holds; no handler is consulted.
            return new ShowTextReplacementMenu.Types.Response {Empty = new Empty()};
        }

        public StartCaptureSession.Types.Response OnStartCaptureSession(StartCaptureSession.Types.Request request)
        {
            // Capture is assigned in the constructor, so the Cancel branch applies only if that
            // property is null.
            return Capture != null
                ? Capture.OnStartCaptureSession(request)
                : new StartCaptureSession.Types.Response
                {
                    Cancel = new Empty()
                };
        }

        /**
        * {@inheritDoc}
        */
        public StartDownload.Types.Response OnStartDownload(StartDownload.Types.Request request)
        {
            // The download service is created before the handler runs so the handler can receive
            // it; it joins the profile's downloads only when accepted.
            var download = new DownloadRpcService(request.DownloadId, request.DownloadTarget, Profile.Id, Connection)
                {Browser = this};
            // The handler runs on an EventTaskFactory task while the connection is in nested mode;
            // the finally block leaves nested mode even when the handler throws.
            var task = EventTaskFactory.StartNew(() =>
                {
                    Connection.EnterNestedMode();
                    try{
                        return startDownloadHandler?.Handle(new StartDownloadParameters(download, download.Browser));
                    }
                    finally
                    {
                        Connection.ExitNestedMode();
                    }
                })
                .ContinueWith(t =>
                {
                    // Cancel is the default answer, and a faulted handler task leaves it in place.
                    var response = new StartDownload.Types.Response {Cancel = new Empty()};
                    if (!t.IsFaulted)
                    {
                        var result = t.Result;
                        // An accepted result adds the download to the profile's items and answers
                        // with the chosen file path; a canceled result disposes the download
                        // service instead.
                        if (!result.IsCanceled)
                        {
                            Profile.Downloads.Items.Add(download);
                            response.SaveTo = new FilePath {Value = result.FilePath};
                        }
                        else
                        {
                            download.Dispose();
                        }
                    }

                    return response;
                });
            // Blocks this callback until the continuation has built the response, so the engine
            // receives the handler's decision as the reply to this request.
            return task.WaitResult();
        }

        /**
        * {@inheritDoc}
        */
        public DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response OnStartTouch(
            DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request request)
        {
            // Same conversion and suppression rule as the other touch methods, for the start of a
            // touch.
            var touchEventArgs = new TouchStartedEventArgs(
                request.Event.Points.Select(p => p.ToTouchPoint()))
            {
                KeyModifiers = request.Event.KeyModifiers?.ToKeyModifiers(),
            };
            var response = TouchStartHandler?.Handle(touchEventArgs);

            return new DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response
                {Suppress = response == InputEventResponse.Suppress};
        }

       /**
        * {@inheritDoc}
        */
        public TypeKey.Types.Response OnTypeKey(TypeKey.Types.Request request)
        {
            // KeyPressHandler receives typed-key events, matching the OnTypeKey subscription that
            // its setter switches.
            var response = KeyPressHandler?.Handle(new KeyTypedEventArgs
            {
                KeyChar = request.Event.KeyChar,
                Modifiers = request.Event.KeyModifiers.ToKeyModifiers(),
                VirtualKey = request.Event.KeyCode.ToKeyCode(),
                KeyLocation = request.Event.KeyLocation.ToKeyLocation()
            });

            return new TypeKey.Types.Response {Suppress = response == InputEventResponse.Suppress};
        }

        public User.Internal.Rpc.UpdateUserDataProfile.Types.Response OnUpdateUserDataProfile(
            User.Internal.Rpc.UpdateUserDataProfile.Types.Request request)
        {
            // Both the original and the edited profile are converted. Update is sent only when the
            // handler chooses it; any other answer, null included, is sent as Decline.
            var parameters = new UpdateUserDataProfileParameters(request.OriginalUserDataProfile.ToUserDataProfile(),
                request.UserDataProfile.ToUserDataProfile(), this);
            var response = UpdateUserDataProfileHandler.Handle(parameters);

            return response is {Action: UpdateUserDataProfileResponse.UpdateUserDataProfile.Update}
                ? new User.Internal.Rpc.UpdateUserDataProfile.Types.Response {Update = new Empty()}
                : new User.Internal.Rpc.UpdateUserDataProfile.Types.Response {Decline = new Empty()};
        }

       /**
        * {@inheritDoc}
        */
        public void OpenDevToolsWindow()
        {
            // Sent without waiting, like CloseDevToolsWindow.
            Commands.OpenDevToolsWindow(Id);
        }

        /**
        * {@inheritDoc}
        */
        public void ReplaceMisspelledWord(string word)
        {
            // The replacement word must be non-empty and not only whitespace; the command is not
            // awaited.
            Validations.String.NotNullOrWhitespace(word, nameof(word));
            Commands.ReplaceMisspelledWord(
                new ReplaceMisspelledWordRequest {BrowserId = Id, ReplacementWord = word});
        }

        /**
        * {@inheritDoc}
        */
        public bool SetPrivateKeyProviderPin(CspParameters cspParameters)
        {
            // Delegates to the certificate chooser and returns its result.
            return clientCertificateChooser.SetPrivateKeyProviderPin(cspParameters);
        }

        /**
        * {@inheritDoc}
        */
        public void Unfocus()
        {
            RenderWidget?.Unfocus();
        }

        /**
        * {@inheritDoc}
        */
        public void ViewSource(FrameId frameId)
        {
            // The frame id must not be null; the view-source command is sent without waiting.
            Validations.Object.NotNull(frameId, nameof(frameId));
            var request = new TargetFrame {BrowserId = Id, TargetFrameId = frameId};
            Commands.ViewFrameSource(request);
        }

        /**
        * {@inheritDoc}
        */
        public void WhenBrowserBecameResponsive(BrowserBecameResponsive request)
        {
            // Raised on an EventTaskFactory task so this callback returns without waiting for
            // subscribers; the null-conditional invoke makes an event with no handlers a no-op.
            EventTaskFactory.StartNew(() =>
            {
                BrowserBecameResponsive?.Invoke(this, new BrowserBecameResponsiveEventArgs(this));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenBrowserBecameUnresponsive(BrowserBecameUnresponsive request)
        {
            EventTaskFactory.StartNew(() =>
            {
                BrowserBecameUnresponsive?.Invoke(this,
                    new BrowserBecameUnresponsiveEventArgs(this));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenBrowserClosed(BrowserClosed request)
        {
            // Signalled first so a PerformDisposing that is waiting on it, including one already
            // in progress, can continue.
            browserClosedEventReceived.Set();
            // Disposes only when not yet disposed and no DisposeAsync close is pending; in the
            // pending case the DisposeAsync continuation decides.
            if (!IsDisposed && !isDisposeAsync)
                Dispose();
        }

        /**
        * {@inheritDoc}
        */
        public void WhenCaptureSessionStarted(CaptureSessionStarted request)
        {
            EventTaskFactory.StartNew(() =>
            {
                // Capture handles the new session on the task rather than on the callback thread.
                Capture.WhenCaptureSessionStarted(request);
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenConsoleMessageReceived(ConsoleMessageReceived request)
        {
            // A missing message becomes an error-level event with line number -1 and null text and
            // source.
            var msg = request.ConsoleMessage;
            var eventArgs = new ConsoleMessageReceivedEventArgs(this,
                (msg?.Level ?? ConsoleMessageLevel.LevelError).ToPublic(),
                msg?.LineNumber ?? -1, msg?.Message, msg?.Source);

            // The arguments are built on the callback thread before the task is scheduled, so the
            // task only invokes subscribers.
            EventTaskFactory.StartNew(() =>
            {
                ConsoleMessage?.Invoke(this, eventArgs);
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenFaviconChanged(FaviconChanged request)
        {
            // The favicon bitmap is converted on the callback thread and then handed to
            // subscribers on a task.
            var eventArgs = new FaviconChangedEventArgs(this, request.NewFavicon.ToBitmap());
            EventTaskFactory.StartNew(() =>
            {
                FaviconChanged?.Invoke(this, eventArgs);
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenFocusGained(FocusGained request)
        {
            EventTaskFactory.StartNew(() =>
            {
                FocusGained?.Invoke(this, new FocusGainedEventArgs(this));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenFocusLost(FocusLost request)
        {
            EventTaskFactory.StartNew(() =>
            {
                FocusLost?.Invoke(this, new FocusLostEventArgs(this));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenFocusRequested(FocusRequested request)
        {
            EventTaskFactory.StartNew(() =>
            {
                FocusRequested?.Invoke(this, new FocusRequestedEventArgs(this));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenMediaStreamCaptureStarted(MediaStreamCaptureStarted request)
        {
            EventTaskFactory.StartNew(() =>
            {
                // The media stream type is converted inside the task, when the event is raised.
                MediaStreamCaptureStarted?.Invoke(this,
                    new MediaStreamCaptureStartedEventArgs(this, request.MediaStreamType.ToPublic()));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenMediaStreamCaptureStopped(MediaStreamCaptureStopped request)
        {
            EventTaskFactory.StartNew(() =>
            {
                MediaStreamCaptureStopped?.Invoke(this,
                    new MediaStreamCaptureStoppedEventArgs(this, request.MediaStreamType.ToPublic()));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenPdfDocumentLoaded(Plugin.Internal.Rpc.PdfDocumentLoaded request)
        {
            EventTaskFactory.StartNew(() =>
            {
                // The frame id is resolved inside the task, at the moment the event is raised.
                PdfDocumentLoaded?.Invoke(this,
                    new PdfDocumentLoadedEventArgs(this, request.Url, Frames.GetById(request.FrameId)));
            });
        }
        
        /**
        * {@inheritDoc}
        */
        public void WhenPdfDocumentLoadFailed(Plugin.Internal.Rpc.PdfDocumentLoadFailed request)
        {
            EventTaskFactory.StartNew(() =>
            {
                PdfDocumentLoadFailed?.Invoke(this,
                    new PdfDocumentLoadFailedEventArgs(this, request.Url, Frames.GetById(request.FrameId)));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenStatusChanged(StatusChanged request)
        {
            EventTaskFactory.StartNew(() =>
            {
                StatusChanged?.Invoke(this, new StatusChangedEventArgs(this, request.StatusText));
            });
        }

        /**
        * {@inheritDoc}
        */
        public void WhenTitleChanged(TitleChanged request)
        {
            EventTaskFactory.StartNew(() =>
            {
                TitleChanged?.Invoke(this, new TitleChangedEventArgs(this, request.NewTitle));
            });
        }

        /**
        * {@inheritDoc}
        */
         public void WhenUpdateBoundsRequested(UpdateBoundsRequested request)
        {
            // The engine's bounds are converted from scaled coordinates by the widget when there
            // is one; without a widget the raw rectangle is used.
            var updatedBounds = request.NewBounds.ToRectangle();
            updatedBounds = this.GetWidget()?.FromScaledBounds(updatedBounds) ?? updatedBounds;
            var updateBoundsRequestedEventArgs = new UpdateBoundsRequestedEventArgs(updatedBounds);

            EventTaskFactory.StartNew(() =>
            {
                // Subscribers receive the arguments computed above, on a task.
                UpdateBoundsRequested?.Invoke(this, updateBoundsRequestedEventArgs);
            });
        }

        IEnumerable<IFrameImpl> IBrowserImpl.GetChildren(IFrameImpl frame)
        {
            // Blocks on Result for the child frame ids; each id is mapped through Frames.GetById
            // lazily, when the returned sequence is enumerated.
            var childFramesList = Commands.GetChildFrames(new TargetFrame {BrowserId = Id, TargetFrameId = frame.Id})
                .Result.FrameId;
            return childFramesList.Select(Frames.GetById);
        }

        IFrameImpl IBrowserImpl.GetParent(IFrameImpl frame)
        {
            // Resolves the engine's parent frame id through Frames; the null-conditional yields
            // null when Frames is null.
            return Frames
                ?.GetById(Commands.GetParentFrame(new TargetFrame {BrowserId = Id, TargetFrameId = frame.Id})
                    .Result);
        }

        bool IBrowser.SaveWebPage(string filePath, string resourcesPath, SavePageType saveType)
        {
            // Both paths must be non-empty and not only whitespace. The save type is converted
            // before delegating to the web page service, whose result is returned.
            Validations.String.NotNullOrWhitespace(filePath, nameof(filePath));
            Validations.String.NotNullOrWhitespace(resourcesPath, nameof(resourcesPath));
            return WebPageRpcService.SaveWebPage(filePath, resourcesPath, saveType.ToRpc());
        }

        DotNetBrowser.Ui.Bitmap IBrowser.TakeImage()
        {
            // A Timeout error in the reply becomes BitmapTimeoutException; otherwise the bitmap is
            // converted to the public type.
            var getBitmapResult = Commands.GetBitmap(Id).WaitResult();
            if (getBitmapResult.Error == GetBitmapError.Timeout) throw new BitmapTimeoutException();
            return getBitmapResult.Bitmap.ToBitmap();
        }

        public static BrowserRpcService Create(IProfileImpl profile, BrowserId id, RenderingMode renderingMode,
            bool loadBlankPage = false)
        {
            // OffScreen selects the subclass; every other mode uses this class directly.
            var instance = renderingMode == RenderingMode.OffScreen
                ? new OffScreenBrowserRpcService(profile, id)
                : new BrowserRpcService(profile, id, renderingMode);
            // When requested, about:blank is loaded and awaited before the instance is published
            // to the profile.
            if (loadBlankPage)
                try
                {
                    instance.Navigation.LoadUrl("about:blank").WaitResult();
                }
                catch (TimeoutException e)
                {
                    // A timeout is logged as severe and rethrown as a new TimeoutException with
                    // this message and the original as inner exception; in that case the instance
                    // is never added to the profile's browsers.
                    var message = "Loading about:blank into browser has timed out.";
                    ConnectionStateListener.Log.Severe(message, e);
                    throw new TimeoutException(message, e);
                }

            // Profile.Browsers may be null, and then the browser is returned without registration.
            profile.Browsers?.Add(instance);
            return instance;
        }

        public void SetSize(uint width, uint height)
        {
            // Builds a Size from the unsigned values and uses the Size setter, which casts to int
            // and waits for the engine; for example 1024 by 768 is sent as width 1024 and height
            // 768.
            Size = new Size(width, height);
        }

        protected sealed override void PerformDisposing()
        {
            // Undoes the GPU registration that the constructor made for off-screen mode.
            if (RenderingMode == RenderingMode.OffScreen)
            {
                Profile.Engine.Gpu.UnregisterPaintable(Id);
            }

            // The widget is disposed before the view is de-initialized; an exception from
            // de-initialization is logged and does not stop disposal.
            browserWidget?.Dispose();
            try
            {
                BrowserView?.DeinitializeView();
            }
            catch (Exception e)
            {
                ConnectionStateListener.Log.Severe("An exception was thrown during BrowserView de-initialization", e);
            }

            // These services are disposed before the close handshake; the remaining ones follow
            // it.
            Navigation?.Dispose();
            Capture?.Dispose();
            Frames?.Dispose();
            FullScreen?.Dispose();
            RenderProcesses?.Dispose();

            // The close handshake runs only while the connection is alive.
            if (!Connection.IsDisposed)
            {
                // A zero timeout only tests the event: if WhenBrowserClosed has already arrived,
                // the engine closed the browser and no Close is sent.
                if (!browserClosedEventReceived.WaitOne(0))
                {
                    // Closes without firing beforeunload, then waits up to
                    // BrowserClosedEventTimeout, 10 seconds, for the closed callback; timing out
                    // only logs a warning.
                    Commands.Close(new CloseOptions {BrowserId = Id, FireBeforeunload = false}).WaitResult();
                    if (!browserClosedEventReceived.WaitOne(BrowserClosedEventTimeout))
                        ConnectionStateListener.Log.Warning("WhenBrowserClosed event was not received in time.");
                }

                // Undoes the fixed subscription counts set in the constructor.
                Commands.WhenBrowserClosed.SubscriptionCount = 0;
                Commands.WhenCaptureSessionStarted.SubscriptionCount = 0;
            }

            // The rest of the sub-services are disposed after the engine side is closed or given
            // up on.
            castImpl?.Dispose();
            print?.Dispose();
            dragAndDrop?.Dispose();
            dialogs?.Dispose();
            javaScriptDialogs?.Dispose();
            WebPageRpcService?.Dispose();
            TextFinder?.Dispose();
            ZoomController?.Dispose();
            Settings?.Dispose();
            contextMenuHandler?.Dispose();
            clientCertificateChooser?.Dispose();
            creditCards?.Dispose();
            Audio?.Dispose();
            popupCreator?.Dispose();
            passwordsRpcService?.Dispose();
            devTools?.Dispose();
            userDataProfiles?.Dispose();
            // Disposes the extension action services created by GetExtensionAction.
            ClearExtensionActions();

            // Clears these backing delegates so this object stops holding references to their
            // subscribers.
            TitleChanged = null;
            StatusChanged = null;
            BrowserBecameResponsive = null;
            BrowserBecameUnresponsive = null;
            ConsoleMessage = null;
            FocusGained = null;
            FocusLost = null;
            FocusRequested = null;
            UpdateBoundsRequested = null;
            PdfDocumentLoaded = null;
            PdfDocumentLoadFailed = null;
            // Detaches from profile disposal and removes this id from the profile's browser list,
            // if there is one; the base disposal runs last.
            Profile.Disposing -= OnProfileDisposing;
            Profile.Browsers?.Remove(Id);

            base.PerformDisposing();
        }

        private void ClearExtensionActions()
        {
            // ConcurrentDictionary.Values returns a snapshot, so clearing the dictionary next does
            // not change what the loop disposes.
            var snapshotOfActions = actions.Values;
            actions.Clear();
            foreach (var actionService in snapshotOfActions)
            {
                actionService.Dispose();
            }
        }

        private static Input.Mouse.Events.MouseButton ToPublicMouseButton(Ui.Internal.Rpc.MouseButton button)
        {
            // The engine's unspecified button maps to None. Every other value goes through the
            // shared conversion.
            return button == Ui.Internal.Rpc.MouseButton.Unspecified ? Input.Mouse.Events.MouseButton.None : button.ToPublic();
        }

        private void OnProfileDisposing(object sender, EventArgs e)
        {
            // Profile disposal disposes this browser through the ordinary Dispose path, which
            // leads to PerformDisposing.
            Dispose();
        }
    }
}
