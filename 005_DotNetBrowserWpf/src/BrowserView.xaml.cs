/*
 * Hosts a browser's output in a WPF content control, either as an off-screen RenderView or as a
 * hardware-accelerated WindowedView, depending on which Initialize method the browser calls
 * through IBrowserViewImpl. The constructor builds default handlers for popups, dialogs,
 * downloads, certificates, passwords, credit cards, user data profiles and the context menu.
 * DeinitializeView clears the hosted view and the initialized flag, so an Initialize method can be
 * called again afterwards. Focus notifications from the browser are queued onto the control and
 * forwarded to whichever child view exists. Context menus are built into MenuItems and shown from
 * the "DefaultContextMenu" resource, and the chosen item comes back through a
 * TaskCompletionSource. OpenPopupHandler shows each popup browser in its own Window and disposes
 * that browser when the window closes, unless it is already disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.ContextMenu;
using DotNetBrowser.Downloads.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Passwords.Handlers;
using DotNetBrowser.UserData.Handlers;
using DotNetBrowser.Wpf.ContextMenu;
using DotNetBrowser.Wpf.Dialogs;
using DotNetBrowser.Wpf.Extensions;

namespace DotNetBrowser.Wpf
{
    public partial class BrowserView :
        ContentControl,
        IBrowserViewImpl
    {
        private readonly IHandler<CreatePopupParameters, CreatePopupResponse> createPopupHandler;
        private readonly DefaultDialogs defaultDialogs;
        private readonly IHandler<OpenExtensionActionPopupParameters> openExtensionActionPopupHandler;
        private readonly IHandler<OpenPopupParameters> openPopupHandler;
        /// <summary>
        /// Set by either Initialize method and cleared by DeinitializeView; while it is true,
        /// CheckIfInitialized throws, so one view serves one browser at a time.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// At most one of renderView and windowedView is set, matching the mode the browser
        /// initialized; both are null before initialization and after DeinitializeView.
        /// </summary>
        private RenderView renderView;
        private WindowedView windowedView;

        static BrowserView()
        {
            // The container itself is not a tab stop; its TabIndex is copied onto the hosted child
            // view instead, here at initialization and later in OnPropertyChanged.
            IsTabStopProperty.OverrideMetadata(
                typeof(BrowserView), new FrameworkPropertyMetadata(false));
        }

        public BrowserView()
        {
            InitializeComponent();

            defaultDialogs = new DefaultDialogs(this);

            openPopupHandler = new OpenPopupHandler(this);

            // Every popup creation request is answered with the parameterless
            // CreatePopupResponse.Create(); nothing is filtered here.
            createPopupHandler = new Handler<CreatePopupParameters, CreatePopupResponse>(
                p => CreatePopupResponse.Create());

            MenuItems = new ObservableCollection<MenuItemViewModel>();

            ShowContextMenuHandler = new AsyncHandler<ShowContextMenuParameters, ShowContextMenuResponse>(
                ShowContextMenu);

            StartDownloadHandler = new DefaultStartDownloadHandler(this);

            SelectCertificateHandler = new DefaultSelectCertificateHandler(this);

            // Makes XAML bindings resolve against this view's own properties.
            DataContext = this;

            SavePasswordHandler = new DefaultSavePasswordHandler(this);

            UpdatePasswordHandler = new DefaultUpdatePasswordHandler(this);

            SaveCreditCardHandler = new DefaultSaveCreditCardHandler(this);

            SaveUserDataProfileHandler = new DefaultSaveUserDataProfileHandler(this);

            UpdateUserDataProfileHandler = new DefaultUpdateUserDataProfileHandler(this);

            openExtensionActionPopupHandler = new DefaultOpenExtensionActionPopupHandler(this);
        }

        /// <summary>
        /// Cleared and refilled by UpdateContextMenu on every context menu request, and set to null
        /// by DeinitializeView.
        /// </summary>
        public ObservableCollection<MenuItemViewModel> MenuItems { get; internal set; }

        public IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler { get; }
        public IHandler<SavePasswordParameters, SavePasswordResponse> SavePasswordHandler { get; }
        public IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler { get; }
        public IHandler<SelectCertificateParameters, SelectCertificateResponse> SelectCertificateHandler { get; }
        /// <summary>
        /// The private setter lets DeinitializeView drop the handler.
        /// </summary>
        public IHandler<ShowContextMenuParameters, ShowContextMenuResponse> ShowContextMenuHandler { get; private set; }
        public IHandler<StartDownloadParameters, StartDownloadResponse> StartDownloadHandler { get; }
        public IHandler<UpdatePasswordParameters, UpdatePasswordResponse> UpdatePasswordHandler { get; }
        public IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler { get; }

        #region WPF events

        public void OnFocusRequested(object sender, EventArgs e)
        {
        }

        #endregion WPF events

        #region IBrowserView implementation

        IHandler<CreatePopupParameters, CreatePopupResponse> IBrowserViewImpl.CreatePopupHandler
        {
            get { return createPopupHandler; }
        }

        IDefaultDialogs IBrowserViewImpl.DefaultDialogs
        {
            get { return defaultDialogs; }
        }

        IDefaultJsDialogs IBrowserViewImpl.DefaultJsDialogs
        {
            // The same DefaultDialogs instance serves both the regular and the JavaScript dialog
            // interfaces.
            get{ return defaultDialogs; }
        }

        IHandler<OpenExtensionActionPopupParameters> IBrowserViewImpl.OpenExtensionActionPopupHandler
        {
            get { return openExtensionActionPopupHandler; }
        }

        IHandler<OpenPopupParameters> IBrowserViewImpl.OpenPopupHandler
        {
            get { return openPopupHandler; }
        }

        void IBrowserViewImpl.DeinitializeView()
        {
            // Teardown runs through the Invoke extension. Afterwards initialized is false, so
            // either Initialize method may be called again.
            this.Invoke(() =>
            {
                MenuItems = null;
                ShowContextMenuHandler = null;
                DataContext = null;
                Content = null;

                // The size and Loaded handlers were attached only in InitializeOffScreenView, so
                // they are detached only when a render view exists.
                if (renderView != null)
                {
                    SizeChanged -= RenderViewOnSizeChanged;
                    renderView.Loaded -= RenderView_Loaded;
                    renderView.Widget = null;
                }

                renderView = null;

                windowedView?.Detach();
                windowedView = null;

                initialized = false;
            });
        }

        void IBrowserViewImpl.InitializeHardwareAcceleratedView(IWindowedWidget windowedWidget)
        {
            // Checked before the flag is set, so a second Initialize call of either kind throws
            // InvalidOperationException instead of replacing the current view.
            CheckIfInitialized();

            initialized = true;

            windowedView = new WindowedView(windowedWidget, 1, 1);

            KeyboardNavigation.SetTabIndex(windowedView, TabIndex);

            Content = windowedView;

            // Makes the windowed view the focused element within this control's focus scope.
            FocusManager.SetFocusedElement(this, windowedView);
        }

        void IBrowserViewImpl.InitializeOffScreenView(IRenderWidget renderWidget)
        {
            CheckIfInitialized();

            initialized = true;

            // The doubles are truncated to int (800.6 becomes 800) and are 0 if layout has not run
            // yet; the Loaded and SizeChanged handlers below push the real size later.
            renderView = new RenderView(renderWidget, (int) ActualWidth, (int) ActualHeight);

            KeyboardNavigation.SetTabIndex(renderView, TabIndex);

            // Loaded sends the size again once layout has happened, and SizeChanged follows every
            // later resize; DeinitializeView removes both.
            renderView.Loaded += RenderView_Loaded;
            SizeChanged += RenderViewOnSizeChanged;

            Content = renderView;
        }

        void IBrowserViewImpl.OnFocusGained(object sender, EventArgs e)
        {
            // The work is queued, not run inline. Events whose sender IsDisplayedIn reports as not
            // shown in this view are dropped, and the rest go to whichever child view exists.
            this.BeginInvoke(
                () =>
                {
                    if (!sender.IsDisplayedIn(this))
                    {
                        return;
                    }

                    renderView?.OnWidgetFocusChanged(true);

                    windowedView?.OnFocusGained(e);
                });
        }

        void IBrowserViewImpl.OnFocusLost(object sender, EventArgs e)
        {
            // Mirrors OnFocusGained: the same sender check, then the loss is forwarded to the
            // child view.
            this.BeginInvoke(
                () =>
                {
                    if (!sender.IsDisplayedIn(this))
                    {
                        return;
                    }

                    renderView?.OnWidgetFocusChanged(false);

                    windowedView?.OnFocusLost(e);
                });
        }

        #endregion IBrowserView implementation

        #region Dependency properties

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Keeps the child view's tab index in step with this control's TabIndex after
            // initialization has copied the first value.
            if (e.Property == TabIndexProperty)
            {
                if (windowedView != null)
                {
                    KeyboardNavigation.SetTabIndex(windowedView, (int) e.NewValue);
                }

                if (renderView != null)
                {
                    KeyboardNavigation.SetTabIndex(renderView, (int) e.NewValue);
                }
            }
        }

        #endregion Dependency properties

        private void CheckIfInitialized()
        {
            if (initialized)
            {
                throw new InvalidOperationException(
                    "This view is already initialized by another Browser.");
            }
        }

        /// <summary>
        /// Moves the focused element of this control's focus scope to the render view; the windowed
        /// view gets the same treatment once, in InitializeHardwareAcceleratedView.
        /// </summary>
        private void ContentControl_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (renderView != null)
            {
                FocusManager.SetFocusedElement(this, renderView);
            }
        }

        private void RenderView_Loaded(object sender, RoutedEventArgs e)
        {
            renderView?.UpdateSize((uint) ActualWidth, (uint) ActualHeight);
        }

        private void RenderViewOnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // renderView is not null-checked here because this handler is subscribed only together
            // with the render view and removed in DeinitializeView before renderView is cleared.
            // The casts truncate, so 640.7 becomes 640.
            renderView.UpdateSize((uint) e.NewSize.Width, (uint) e.NewSize.Height);
        }

        /// <summary>
        /// Builds the items through UpdateContextMenu, opens the WPF menu if there are any, and
        /// awaits the selection. It answers Close when there are no items, when the items are the
        /// default ones (null result), when the menu is closed without a choice (cancellation), or
        /// on any exception.
        /// </summary>
        private async Task<ShowContextMenuResponse> ShowContextMenu(ShowContextMenuParameters parameters)
        {
            Task<ContextMenuItem> menuResponse = null;
            var cancellationTokenSource = new CancellationTokenSource();

            // Awaited so that MenuItems is filled before MenuItems.Any() is checked below.
            await this.BeginInvokeAsync(
                () => { menuResponse = UpdateContextMenu(parameters, cancellationTokenSource.Token); });

            // The token source is disposed once the menu task ends in any state. For default items
            // the task is already complete, so disposal happens at once; the Closed handler then
            // sees IsCompleted and does not call Cancel.
            menuResponse?.ContinueWith(t => { cancellationTokenSource.Dispose(); });

            if (MenuItems.Any())
            {
                this.BeginInvoke(
                    () =>
                    {
                        if (!(FindResource("DefaultContextMenu") is System.Windows.Controls.ContextMenu contextMenu))
                        {
                            return;
                        }

                        contextMenu.PlacementTarget = Content as UIElement;
                        contextMenu.HorizontalOffset = parameters.Location.X;
                        contextMenu.VerticalOffset = parameters.Location.Y;

                        // While the menu is open, the touch-started handler is wrapped: any touch
                        // closes the menu, then passes on to the previous handler, or answers
                        // Proceed if there was none. The Closed handler restores the original.
                        IHandler<ITouchEventArgs, InputEventResponse> handler = parameters.Browser.Touch.Started.Handler;
                        parameters.Browser.Touch.Started.Handler = new Handler<ITouchEventArgs, InputEventResponse>(
                            args =>
                            {
                                this.BeginInvoke(() => contextMenu.IsOpen = false);

                                return handler?.Handle(args) ?? InputEventResponse.Proceed;
                            });

                        // Declared before it is assigned so that the lambda can unsubscribe
                        // itself.
                        RoutedEventHandler cmOnClosed = null;

                        cmOnClosed = new RoutedEventHandler(
                            (sender, args) =>
                            {
                                // Closing without a selection cancels the token. That marks the
                                // TaskCompletionSource canceled, so the await below throws and the
                                // catch answers Close.
                                if (menuResponse == null || !menuResponse.IsCompleted)
                                {
                                    cancellationTokenSource.Cancel();
                                }

                                parameters.Browser.Touch.Started.Handler = handler;
                                contextMenu.Closed -= cmOnClosed;
                            });

                        contextMenu.Closed += cmOnClosed;
                        contextMenu.IsOpen = true;
                    });

                try
                {
                    if (menuResponse == null)
                    {
                        return ShowContextMenuResponse.Close();
                    }

                    // Finishes only through the TaskCompletionSource shared with the extension
                    // item view models, or by cancellation when the menu closes.
                    ContextMenuItem item = await menuResponse;
                    return item != null ? ShowContextMenuResponse.Select(item) : ShowContextMenuResponse.Close();
                }
                catch (Exception)
                {
                    return ShowContextMenuResponse.Close();
                }
            }

            return ShowContextMenuResponse.Close();
        }

        /// <summary>
        /// Clears MenuItems and adds the extension items. Only if none remain after filtering does
        /// it build the default items instead. It returns the pending task for extension items, or
        /// an already completed null result for default ones.
        /// </summary>
        private Task<ContextMenuItem> UpdateContextMenu(
            ShowContextMenuParameters parameters,
            CancellationToken cancellationToken)
        {
            var tcs = new TaskCompletionSource<ContextMenuItem>();
            // TrySetCanceled does nothing if a result was already set, so cancelling after a
            // selection is harmless.
            cancellationToken.Register(() => { tcs.TrySetCanceled(); });

            MenuItems.Clear();

            // Separator items are left out: the menu has no view for them and would show a blank
            // item.
            IEnumerable<CustomMenuItemViewModel> nativeMenuItems = parameters
                .ExtensionMenuItems
                .Where(i => i.Type != ContextMenuItemType.Separator)
                .Select(i => new CustomMenuItemViewModel(i, tcs));

            foreach (MenuItemViewModel model in nativeMenuItems)
            {
                MenuItems.Add(model);
            }

            // For example, parameters whose extension items are all separators leave the
            // collection empty after filtering, so the default menu is built.
            if (!MenuItems.Any())
            {
                IEnumerable<MenuItemViewModel> defaultMenuItems =
                    DefaultMenuBuilder.BuildDefaultMenuItems(parameters);

                foreach (MenuItemViewModel model in defaultMenuItems)
                {
                    MenuItems.Add(model);
                }

                // Default items yield no ContextMenuItem: the completed null result makes
                // ShowContextMenu return Close at once while the WPF menu stays open.
                return Task.FromResult<ContextMenuItem>(null);
            }

            return tcs.Task;
        }
    }

    /// <summary>
    /// Shows each popup browser in a new top-level Window hosting a fresh BrowserView, and keeps
    /// the window's title, bounds and lifetime in step with that browser.
    /// </summary>
    class OpenPopupHandler : IHandler<OpenPopupParameters>
    {
        private readonly FrameworkElement parent;

        public OpenPopupHandler(FrameworkElement parent)
        {
            this.parent = parent;
        }

        public void Handle(OpenPopupParameters parameters)
        {
            // Returns without waiting; the window is created in work queued through the parent's
            // BeginInvoke.
            parent.BeginInvoke(() => { ShowPopup(parameters.PopupBrowser, parameters.Rectangle); });
        }

        private void ShowPopup(IBrowser popupBrowser, Geometry.Rectangle rectangle)
        {
            var popupBrowserView = new BrowserView();

            popupBrowserView.InitializeFrom(popupBrowser);

            // The 800×600 size stays in effect only when the popup rectangle is empty.
            var popupWindow = new Window
            {
                Content = popupBrowserView,
                Width = 800,
                Height = 600
            };

            // A placeholder ContentControl of the requested size is shown first with SizeToContent
            // on, so the window's outer size grows by its frame. On Loaded that outer size is
            // fixed, sizing to content is turned off and the browser view is swapped in. A 400×300
            // rectangle therefore gives a 400×300 client area.
            if (!rectangle.IsEmpty)
            {
                popupWindow.Left = rectangle.Origin.X;
                popupWindow.Top = rectangle.Origin.Y;

                var contentControl = new ContentControl
                {
                    Width = rectangle.Size.Width,
                    Height = rectangle.Size.Height
                };

                popupWindow.Loaded += (e, h) =>
                {
                    double width = popupWindow.ActualWidth;
                    double height = popupWindow.ActualHeight;

                    popupWindow.SizeToContent = SizeToContent.Manual;
                    popupWindow.Content = popupBrowserView;

                    popupWindow.Width = width;
                    popupWindow.Height = height;
                };

                popupWindow.Content = contentControl;

                popupWindow.SizeToContent = SizeToContent.WidthAndHeight;
            }

            // Closing the window clears its content and, unless the browser is already disposed,
            // deinitializes the browser's view and then disposes the browser.
            popupWindow.Closed += (e, h) =>
            {
                popupWindow.Content = null;

                if (!popupBrowser.IsDisposed)
                {
                    (popupBrowser as IWidgetsProvider)?.DeinitializeBrowserView();

                    popupBrowser.Dispose();
                }
            };

            popupBrowser.TitleChanged += (sender, e) =>
            {
                popupWindow.BeginInvoke(() => { popupWindow.Title = e.Title; });
            };

            popupBrowser.UpdateBoundsRequested += (sender, e) =>
            {
                popupWindow.BeginInvoke(() =>
                {
                    Geometry.Rectangle bounds = e.Bounds;

                    if (!bounds.IsEmpty)
                    {
                        UpdateBounds(bounds, popupWindow, popupBrowserView);
                    }
                });
            };

            // Disposing the popup browser from elsewhere clears, hides and closes the window.
            popupBrowser.Disposed += (sender, e) =>
            {
                popupWindow.Invoke(() =>
                {
                    popupWindow.Content = null;
                    popupWindow.Hide();
                    popupWindow.Close();
                });
            };

            // The popup appears without being activated.
            popupWindow.ShowActivated = false;
            popupWindow.Show();
        }

        /// <summary>
        /// Fits the window so that the browser view, not the window frame, matches the rectangle.
        /// Example: window 816×639 and view 800×600 give borderWidth 16, borderHeight 39,
        /// borderLeft 8 and borderTop 23. The window becomes (w+16)×(h+39) at Left X−8 and Top
        /// Y−31.
        /// </summary>
        private void UpdateBounds(
            Geometry.Rectangle rectangle,
            Window popupWindow,
            BrowserView popupBrowserView)
        {
            double borderWidth = popupWindow.ActualWidth - popupBrowserView.ActualWidth;
            double borderHeight = popupWindow.ActualHeight - popupBrowserView.ActualHeight;

            // The differences are clamped to 0; a negative value could arise if the window were
            // smaller than its content.
            if (borderWidth < 0)
            {
                borderWidth = 0;
            }

            if (borderHeight < 0)
            {
                borderHeight = 0;
            }

            // Assumes equal left and right frames. borderTop is what remains of the height
            // difference after a bottom frame as thick as one side frame.
            double borderLeft = borderWidth / 2;
            double borderTop = borderHeight - 2 * borderLeft;

            popupWindow.Width = rectangle.Size.Width + borderWidth;
            popupWindow.Height = rectangle.Size.Height + borderHeight;

            popupWindow.Left = rectangle.Origin.X - borderLeft;
            popupWindow.Top = rectangle.Origin.Y - borderLeft - borderTop;
        }
    }
}
