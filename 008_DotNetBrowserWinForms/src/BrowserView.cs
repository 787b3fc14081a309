using System;
using System.ComponentModel;
using System.Windows.Forms;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Downloads.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Os;
using DotNetBrowser.Passwords.Handlers;
using DotNetBrowser.UserData.Handlers;
using DotNetBrowser.WinForms.Dialogs;
using DotNetBrowser.WinForms.Extensions;

namespace DotNetBrowser.WinForms
{
    /// <summary>
    /// Windows Forms control that shows the content of a browser. It is initialized with
    /// <see cref="BrowserViewExtensions.InitializeFrom"/>.
    /// </summary>
    [ToolboxItem(typeof(BrowserViewToolboxItem))]
    public class BrowserView : UserControl, IBrowserViewImpl
    {
        private readonly IHandler<CreatePopupParameters, CreatePopupResponse> createPopupHandler;
        private readonly DefaultDialogs defaultDialogs;
        private readonly IHandler<OpenPopupParameters> openPopupHandler;
        private bool initialized;
        private OffScreenView offScreenView;
        private WindowedView windowedView;

        public BrowserView()
        {
            defaultDialogs = new DefaultDialogs(this);

            openPopupHandler = new OpenPopupHandler(this);

            // Popups are always allowed; OpenPopupHandler then shows each in its own form.
            createPopupHandler = new Handler<CreatePopupParameters, CreatePopupResponse>(
                p => CreatePopupResponse.Create());

            SaveCreditCardHandler = new DefaultSaveCreditCardHandler(this);
        }

        /// <summary>
        /// The handlers this part has no dialog for stay null, so the browser keeps its own.
        /// </summary>
        public IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler { get; }
        public IHandler<SavePasswordParameters, SavePasswordResponse> SavePasswordHandler => null;
        public IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler => null;
        public IHandler<SelectCertificateParameters, SelectCertificateResponse> SelectCertificateHandler => null;
        public IHandler<ShowContextMenuParameters, ShowContextMenuResponse> ShowContextMenuHandler => null;
        public IHandler<StartDownloadParameters, StartDownloadResponse> StartDownloadHandler => null;
        public IHandler<UpdatePasswordParameters, UpdatePasswordResponse> UpdatePasswordHandler => null;
        public IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler => null;

        public void OnFocusRequested(object sender, EventArgs e)
        {
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            offScreenView?.OnVisibilityChanged(Visible);
            windowedView?.OnVisibilityChanged(Visible);
        }

        #region IBrowserView implementation

        IHandler<CreatePopupParameters, CreatePopupResponse> IBrowserViewImpl.CreatePopupHandler => createPopupHandler;

        IDefaultDialogs IBrowserViewImpl.DefaultDialogs => defaultDialogs;

        IDefaultJsDialogs IBrowserViewImpl.DefaultJsDialogs => defaultDialogs;

        IHandler<OpenExtensionActionPopupParameters> IBrowserViewImpl.OpenExtensionActionPopupHandler => null;

        IHandler<OpenPopupParameters> IBrowserViewImpl.OpenPopupHandler => openPopupHandler;

        void IBrowserViewImpl.DeinitializeView()
        {
            // Runs on the UI thread and waits, so the inner views are released before the browser
            // goes on.
            this.InvokeInUIThread(() =>
            {
                Controls.Clear();
                offScreenView?.Unsubscribe();
                offScreenView = null;
                windowedView?.Detach();
                windowedView = null;
                initialized = false;
            });
        }

        /// <summary>
        /// The windowed view parents a native window through Win32, which only Windows has.
        /// </summary>
        void IBrowserViewImpl.InitializeHardwareAcceleratedView(IWindowedWidget windowedWidget)
        {
            CheckIfInitialized();
            if (!windowedWidget.Platform.IsWindows())
            {
                throw new NotSupportedException(
                    "Hardware-accelerated rendering in Windows Forms needs Windows; use RenderingMode.OffScreen.");
            }

            initialized = true;
            this.InvokeInUIThread(() =>
            {
                windowedView = new WindowedView(windowedWidget);
                Controls.Add(windowedView);
            });
        }

        void IBrowserViewImpl.InitializeOffScreenView(IRenderWidget renderWidget)
        {
            CheckIfInitialized();
            initialized = true;
            this.InvokeInUIThread(() =>
            {
                offScreenView = new OffScreenView(renderWidget);
                Controls.Add(offScreenView);
            });
        }

        /// <summary>
        /// Focus notices may come from another thread; they are applied later on the UI thread and
        /// ignored if the sender is no longer shown in this view.
        /// </summary>
        void IBrowserViewImpl.OnFocusGained(object sender, EventArgs e)
        {
            this.BeginInvokeInUIThread(() =>
            {
                if (!sender.IsDisplayedIn(this))
                {
                    return;
                }

                offScreenView?.OnWidgetFocusChanged(true);
                windowedView?.OnFocusGained(e);
            });
        }

        void IBrowserViewImpl.OnFocusLost(object sender, EventArgs e)
        {
            this.BeginInvokeInUIThread(() =>
            {
                if (sender.IsDisplayedIn(this))
                {
                    offScreenView?.OnWidgetFocusChanged(false);
                }
            });
        }

        #endregion IBrowserView implementation

        /// <summary>
        /// A view can be bound to only one browser; a second initialization throws until
        /// DeinitializeView resets the flag.
        /// </summary>
        private void CheckIfInitialized()
        {
            if (initialized)
            {
                throw new InvalidOperationException(
                    "This view is already initialized by another Browser.");
            }
        }
    }
}
