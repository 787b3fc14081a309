using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives.PopupPositioning;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.ContextMenu;
using DotNetBrowser.AvaloniaUi.Dialogs;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.AvaloniaUi.Mac;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Mac;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.ContextMenu;
using DotNetBrowser.Downloads.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Os;
using DotNetBrowser.Passwords.Handlers;
using DotNetBrowser.UserData.Handlers;

namespace DotNetBrowser.AvaloniaUi
{
    /// <summary>
    /// The view that you can add to your Avalonia UI project to display DotNetBrowser UI.
    /// </summary>
    /// <example>
    /// The example below shows how to set up MainWindow.axaml to display the view:
    /// <code>
    /// &lt;Window xmlns="https://github.com/avaloniaui"
    ///         xmlns:netBrowser="clr-namespace:DotNetBrowser.AvaloniaUi;assembly=DotNetBrowser.AvaloniaUi"&gt;
    ///    &lt;netBrowser:BrowserView x:Name="BrowserView" /&gt;
    /// &lt;/Window&gt;
    /// </code>
    /// Your code-behind MainWindow.axaml.cs needs to create and set Browser object:
    /// <code>
    /// public MainWindow()
    /// {
    ///     InitializeComponent();
    ///     var engine = BrowserEngine.CreateDefault();
    ///     BrowserView view = this.FindControl&lt;BrowserView&gt;("BrowserView");
    ///     IBrowser browser = engine.CreateBrowser();
    ///     view.Browser = browser;
    ///     browser.LoadUrl("https://www.google.com");
    /// }
    /// </code>
    /// </example>
    public partial class BrowserView : UserControl, IBrowserViewImpl
    {
        private readonly DefaultDialogs defaultDialogs;
        private readonly OpenPopupHandler openPopupHandler;

        private bool initialized;
        private RenderView renderView;
        private IWindowedView windowedView;

        /// <summary>
        /// Creates an instance of <see cref="BrowserView"/>.
        /// </summary>
        public BrowserView()
        {
            InitializeComponent();
            // Popup handling is created once and shared through the OpenPopupHandler property.
            openPopupHandler = new OpenPopupHandler(this);

            MenuItems = new ObservableCollection<MenuItemViewModel>();
            // This is the default context menu handler. Callers may replace it, and
            // DeinitializeView sets it to null.
            ShowContextMenuHandler = new AsyncHandler<ShowContextMenuParameters, ShowContextMenuResponse>(ShowContextMenu);

            defaultDialogs = new DefaultDialogs(this);

            StartDownloadHandler = new DefaultStartDownloadHandler(this);

            SavePasswordHandler = new DefaultSavePasswordHandler(this);
            UpdatePasswordHandler = new DefaultUpdatePasswordHandler(this);

            SaveCreditCardHandler = new DefaultSaveCreditCardHandler(this);

            SaveUserDataProfileHandler = new DefaultSaveUserDataProfileHandler(this);
            UpdateUserDataProfileHandler = new DefaultUpdateUserDataProfileHandler(this);

            SelectCertificateHandler = new DefaultSelectCertificateHandler(this);

            OpenExtensionActionPopupHandler = new DefaultOpenExtensionActionPopupHandler(this);
        }

        /// <summary>
        /// Gets the items of the context menu displayed by the view.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<MenuItemViewModel> MenuItems { get; internal set; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam, TResult}"/> that is notified when the Browser needs
        /// to open a popup for an HTML field, for example, a &lt;select&gt; dropdown list.
        /// </summary>
        public IHandler<CreatePopupParameters, CreatePopupResponse> CreatePopupHandler => new Handler<CreatePopupParameters, CreatePopupResponse>(_ => CreatePopupResponse.Create());

        /// <summary>
        /// Gets an <see cref="IHandler{TParam}"/> that is notified when the Browser needs to open a popup
        /// for a browser extension.
        /// </summary>
        public IHandler<OpenExtensionActionPopupParameters> OpenExtensionActionPopupHandler { get; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam}"/> that is notified when the Browser needs to open a popup
        /// of a given purpose, for example, to display the validation popup under a form field for a bad input.
        /// </summary>
        public IHandler<OpenPopupParameters> OpenPopupHandler => openPopupHandler;

        /// <summary>
        /// Gets an <see cref="IHandler{TParam,TResult}"/> that is notified when the browser needs
        /// to save a credit card representation to the Payment methods.
        /// </summary>
        public IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler { get; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam, TResult}"/> that is notified when the browser needs
        /// to save a password representation into the Chromium password manager store.
        /// </summary>
        public IHandler<SavePasswordParameters, SavePasswordResponse> SavePasswordHandler { get; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam, TResult}"/> that is notified when the browser needs to save an User Data profile.
        /// </summary>
        public IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler { get; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam, TResult}"/> that is notified when a server requests a client to select
        /// a TLS client certificate. This is a part of TLS client authentication.
        /// </summary>
        public IHandler<SelectCertificateParameters, SelectCertificateResponse> SelectCertificateHandler { get; }

        /// <summary>
        /// Sets the <see cref="IHandler{TParam, TResult}"/> that is notified when the user requests
        /// to display a context menu.
        /// <para/>
        /// The context menu contains items that represent available Browser actions.
        /// Available actions depend on the information contained in <see cref="ShowContextMenuParameters"/>.
        /// <para/>
        /// When the user selects a menu item, <see cref="ShowContextMenuResponse"/> representing this action is returned.
        /// </summary>
        public IHandler<ShowContextMenuParameters, ShowContextMenuResponse> ShowContextMenuHandler { get; set; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam, TResult}"/> that is notified when the browser needs to start a download.
        /// </summary>
        public IHandler<StartDownloadParameters, StartDownloadResponse> StartDownloadHandler { get; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam, TResult}"/> that is notified when the browser needs
        /// to update a password representation in the Chromium password manager store.
        /// </summary>
        public IHandler<UpdatePasswordParameters, UpdatePasswordResponse> UpdatePasswordHandler { get; }

        /// <summary>
        /// Gets an <see cref="IHandler{TParam, TResult}"/> that is notified when the browser needs to update an User Data profile.
        /// </summary>
        public IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler { get; }

        /// <summary>
        /// One DefaultDialogs object serves both the general dialogs and the JavaScript dialogs.
        /// </summary>
        IDefaultDialogs IBrowserViewImpl.DefaultDialogs => defaultDialogs;
        IDefaultJsDialogs IBrowserViewImpl.DefaultJsDialogs => defaultDialogs;

        /// <summary>
        /// Called when the view is focused.
        /// </summary>
        /// <param name="sender">The sender that raised the event.</param>
        /// <param name="e">Event arguments.</param>
        public void OnFocusRequested(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focuses the content of the view.
        /// </summary>
        public new bool Focus(NavigationMethod method = NavigationMethod.Unspecified,
                              KeyModifiers keyModifiers = KeyModifiers.None)
        {
            return this.FocusContent(method, keyModifiers);
        }

        void IBrowserViewImpl.DeinitializeView()
        {
            // Teardown may be called from a non-UI thread, so it runs on the UI thread. Both views
            // are unsubscribed and cleared, so the view can be initialized again afterwards.
            this.InvokeOrPost(() =>
            {
                ShowContextMenuHandler = null;
                Content = null;
                renderView?.Unsubscribe();
                renderView = null;
                windowedView?.Deinitialize();
                windowedView = null;
                initialized = false;
            });
        }

        void IBrowserViewImpl.InitializeHardwareAcceleratedView(IWindowedWidget windowedWidget)
        {
            // A view serves one browser at a time. A second initialization throws until
            // DeinitializeView clears the flag.
            CheckIfInitialized();
            initialized = true;

            // macOS uses an IOSurface-backed view. Other platforms host the native window
            // directly.
            windowedView = !windowedWidget.Platform.IsMac() ? new WindowedView(windowedWidget) : new IoSurfaceView(windowedWidget as IIoSurfaceWidget);

            Content = windowedView;
            windowedView.HorizontalAlignment = HorizontalAlignment.Stretch;
            windowedView.VerticalAlignment = VerticalAlignment.Stretch;
        }

        void IBrowserViewImpl.InitializeOffScreenView(IRenderWidget renderWidget)
        {
            CheckIfInitialized();
            initialized = true;

            // macOS needs the Mac-specific render view for off-screen rendering.
            renderView = renderWidget.Platform.IsMac()
                ? new RenderViewMac(renderWidget as IRenderWidgetMac)
                : new RenderView(renderWidget);

            Content = renderView;
            renderView.HorizontalAlignment = HorizontalAlignment.Stretch;
            renderView.VerticalAlignment = VerticalAlignment.Stretch;
        }

        void IBrowserViewImpl.OnFocusGained(object sender, EventArgs e)
        {
            // Focus events may come from another thread, so the work is posted to the UI thread.
            this.BeginInvoke(() =>
            {
                // Events from a widget not displayed in this view are ignored.
                if (!sender.IsDisplayedIn(this))
                {
                    return;
                }

                renderView?.OnWidgetFocusChanged(true);
                windowedView?.OnFocusGained();
            });
        }

        void IBrowserViewImpl.OnFocusLost(object sender, EventArgs e)
        {
            this.BeginInvoke(() =>
            {
                if (!sender.IsDisplayedIn(this))
                {
                    return;
                }

                renderView?.OnWidgetFocusChanged(false);
                windowedView?.OnFocusLost();
            });
        }

        internal void FocusContentOnGotFocus()
        {
            // Browser takes focus from our primary view.
            // We need the primary view to take focus back.
            this.FocusContent();
        }

        /// <inheritdoc cref="Control.OnPropertyChanged"/>
        protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
        {
            base.OnPropertyChanged(change);

            switch (change.Property.Name)
            {
                case nameof(IsVisible):
                {
                    // Visibility changes are not forwarded on Linux.
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    {
                        break;
                    }

                    renderView?.OnVisibilityChanged(IsVisible);
                    if (windowedView != null)
                    {
                        // The windowed view is removed from the tree while hidden and put back
                        // when shown again.
                        Content = IsVisible ? windowedView : null;
                        windowedView.OnVisibilityChanged(IsVisible);
                    }

                    break;
                }
                case nameof(Bounds):
                {
                    // The content is arranged at the origin with the new size, so it always fills
                    // the view.
                    if (Content is Layoutable layoutable)
                    {
                        if (change.NewValue is BindingValue<Rect> bounds)
                        {
                            // Only the size is used; the content's offset stays zero.
                            layoutable.Arrange(new Rect(bounds.Value.Size));
                        }
                    }

                    break;
                }
            }
        }

        private void CheckIfInitialized()
        {
            if (initialized)
            {
                throw new InvalidOperationException("This view is already initialized by another Browser.");
            }
        }

        private void ConfigureInputHandlers(IBrowser browser, Avalonia.Controls.ContextMenu cm)
        {
            // This runs only for off-screen rendering on Linux. Every other mode leaves the
            // browser's input handlers untouched.
            if (browser.Engine.Options.RenderingMode != RenderingMode.OffScreen ||
                !RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return;
            }

            // Workaround for the issue with sometimes not working context menu
            // when browser is in off-screen rendering mode on Linux.
            // Reason: the focus is not taken by BrowserView.
            // In this case we need to return focus to BrowserView to release Browser widget focus.
            var mouseHandler = browser.Mouse.Pressed.Handler;
            var touchHandler = browser.Touch.Started.Handler;
            browser.Mouse.Pressed.Handler =
                new Handler<IMousePressedEventArgs, InputEventResponse>(OnContextMenuMousePressed);
            browser.Touch.Started.Handler =
                new Handler<ITouchEventArgs, InputEventResponse>(OnContextMenuTouchStarted);
            // The handler is declared before it is assigned so the lambda can unsubscribe itself.
            // The original handlers are restored only once.
            EventHandler<RoutedEventArgs> onClosed = null;
            onClosed = (o, routedEventArgs) =>
            {
                cm.Closed -= onClosed;
                browser.Mouse.Pressed.Handler = mouseHandler;
                browser.Touch.Started.Handler = touchHandler;
            };
            cm.Closed += onClosed;
        }

        /// <summary>
        /// A press on the page while the context menu is open gives focus back to this view, which
        /// releases the browser widget focus; the press still goes to the browser.
        /// </summary>
        private InputEventResponse OnContextMenuMousePressed(IMousePressedEventArgs e)
        {
            this.BeginInvoke(() => Focus());
            return InputEventResponse.Proceed;
        }

        private InputEventResponse OnContextMenuTouchStarted(ITouchEventArgs e)
        {
            this.BeginInvoke(() => Focus());
            return InputEventResponse.Proceed;
        }

        /// <summary>
        /// The browser asking for focus closes the context menu that is still open.
        /// </summary>
        private void OnContextMenuFocusRequested(Avalonia.Controls.ContextMenu cm, FocusRequestedEventArgs e)
        {
            this.BeginInvoke(() =>
            {
                if (cm.IsOpen)
                {
                    cm.Close();
                }
            });
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }

        private async Task<ShowContextMenuResponse> ShowContextMenu(ShowContextMenuParameters parameters)
        {
            Task<ContextMenuItem> menuResponse = null;
            var cancellationTokenSource = new CancellationTokenSource();

            // The menu items are rebuilt on the UI thread before the menu opens. UpdateContextMenu
            // returns null when only default items are used, so menuResponse stays null in that
            // case.
            await Dispatcher.UIThread.InvokeAsync(async () =>
            {
                menuResponse = await UpdateContextMenu(parameters, cancellationTokenSource.Token);
            });

            // The token source is disposed only once the selection task ends, since the close
            // handler may still cancel it before then.
            menuResponse?.ContinueWith(_ => cancellationTokenSource.Dispose());

            this.BeginInvoke(() =>
            {
                IBrowser browser = parameters.Browser;
                Avalonia.Controls.ContextMenu cm;
                // An empty item list falls back to DefaultContextMenu, which gets the browser
                // directly. Otherwise the XAML resource is used, and it binds to MenuItems.
                if (!MenuItems.Any())
                {
                    cm = new DefaultContextMenu { Browser = browser };
                }
                else
                {
                    cm = this.FindResource("DefaultContextMenu") as Avalonia.Controls.ContextMenu;
                }

                // Nothing opens if the resource is missing or the view holds no Control content,
                // for example after it has been hidden or deinitialized.
                if (cm == null || Content is not Control content)
                {
                    return;
                }

                // The menu is anchored at the content's top-left corner and shifted by the click
                // location, so it opens at the click point and grows down and to the right.
                cm.Placement = PlacementMode.AnchorAndGravity;
                cm.PlacementAnchor = PopupAnchor.TopLeft;
                cm.PlacementGravity = PopupGravity.BottomRight;
                cm.HorizontalOffset = parameters.Location.X;
                cm.VerticalOffset = parameters.Location.Y;
                EventHandler<FocusRequestedEventArgs> onFocusRequested = (sender, args) => OnContextMenuFocusRequested(cm, args);
                EventHandler<RoutedEventArgs> onClosed = null;
                onClosed = (o, routedEventArgs) =>
                {
                    // A pending selection is cancelled on close, so the await below ends with an
                    // exception and the method returns Close.
                    if (menuResponse == null || !menuResponse.IsCompleted)
                    {
                        // Resolve deadlock that happens when both browser focus and
                        // context menu are closed - it causes InvokeAsync not to be
                        // called on the dispatcher thread for some reason.
                        // Note that in this case custom context menu item actions
                        // are not invoked and the menu will not be redisplayed if requested by Browser.
                        cancellationTokenSource.Cancel();
                    }

                    // The handler removes itself and the focus request handler, so neither a
                    // reused resource menu nor the browser collects a handler on every show.
                    cm.Closed -= onClosed;
                    browser.FocusRequested -= onFocusRequested;
                    // The menu is attached to the content only while it is shown.
                    content.ContextMenu = null;
                    // Focus goes back to the browser after the menu closes.
                    browser.Focus();
                };
                cm.Closed += onClosed;
                browser.FocusRequested += onFocusRequested;

                ConfigureInputHandlers(browser, cm);
                if (cm is not DefaultContextMenu)
                {
                    // The resource menu binds MenuItems through this view, so its DataContext must
                    // be the view.
                    cm.DataContext = this;
                }

                content.ContextMenu = cm;
                cm.Open(content);
            });

            try
            {
                // With default items only, no selection task exists. The browser gets Close right
                // away, and the default items run their own actions.
                if (menuResponse == null)
                {
                    return ShowContextMenuResponse.Close();
                }

                var selected = await menuResponse;
                return selected != null
                    ? ShowContextMenuResponse.Select(selected)
                    : ShowContextMenuResponse.Close();
            }
            catch (Exception)
            {
                // Catch Exception to handle TaskCanceledException and interop exceptions.
                return ShowContextMenuResponse.Close();
            }
        }

        private async Task<Task<ContextMenuItem>> UpdateContextMenu(
            ShowContextMenuParameters parameters, CancellationToken cancellationToken)
        {
            // Custom menu items complete this source when chosen. Cancelling the token ends it if
            // the menu closes without a choice.
            var tcs = new TaskCompletionSource<ContextMenuItem>();
            cancellationToken.Register(() => tcs.TrySetCanceled());

            MenuItems.Clear();
            foreach (var item in parameters.ExtensionMenuItems.Select(i => i.Type != ContextMenuItemType.Separator
                                                                         ? new CustomMenuItemViewModel(i, tcs)
                                                                         : new MenuItemViewModel { Header = "-" }))
            {
                MenuItems.Add(item);
            }

            // The default menu is built only when the browser supplies no extension items. In that
            // case null is returned, because no selection is awaited.
            if (!MenuItems.Any())
            {
                foreach (var item in await DefaultMenuBuilder.BuildDefaultMenuItems(this, parameters))
                {
                    MenuItems.Add(item);
                }

                return null;
            }

            return tcs.Task;
        }

        /// <summary>
        /// Handles the gaining of focus.
        /// </summary>
        /// <param name="e">GotFocusEventArgs data.</param>
        protected override void OnGotFocus(GotFocusEventArgs e)
        {
            base.OnGotFocus(e);
            // The view keeps focus on its content whenever it gains focus itself.
            FocusContentOnGotFocus();
        }
    }
}
