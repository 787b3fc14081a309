/*
 * Internal side of a browser view. It exposes the handlers a view supplies for popups, extension
 * popups, saving cards, passwords and user-data profiles, certificate selection, context menus and
 * downloads, along with both default dialog sets. It binds the view to one of two widget kinds: a
 * windowed widget for hardware-accelerated rendering or a render widget for off-screen rendering.
 */
namespace DotNetBrowser.Browser
{
    using DotNetBrowser.Browser.Dialogs;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Browser.Handlers;
    using DotNetBrowser.Browser.Widgets;
    using DotNetBrowser.Card.Handlers;
    using DotNetBrowser.Downloads.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Passwords.Handlers;
    using DotNetBrowser.UserData.Handlers;

    internal interface IBrowserViewImpl : IBrowserView
    {
        /// <summary>
        /// Every handler here has only a getter, so callers read the view's handlers but cannot
        /// replace them through this interface.
        /// </summary>
        IHandler<CreatePopupParameters, CreatePopupResponse> CreatePopupHandler { get; }

        IDefaultDialogs DefaultDialogs { get; }

        IDefaultJsDialogs DefaultJsDialogs { get; }

        IHandler<OpenExtensionActionPopupParameters> OpenExtensionActionPopupHandler { get; }

        IHandler<OpenPopupParameters> OpenPopupHandler { get; }

        IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler { get; }

        IHandler<SavePasswordParameters, SavePasswordResponse> SavePasswordHandler { get; }

        IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler { get; }

        IHandler<SelectCertificateParameters, SelectCertificateResponse> SelectCertificateHandler { get; }

        IHandler<ShowContextMenuParameters, ShowContextMenuResponse> ShowContextMenuHandler { get; }

        IHandler<StartDownloadParameters, StartDownloadResponse> StartDownloadHandler { get; }

        IHandler<UpdatePasswordParameters, UpdatePasswordResponse> UpdatePasswordHandler { get; }

        IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler { get; }

        void DeinitializeView();

        /// <summary>
        /// Binds to an IWindowedWidget, the native-window path.
        /// </summary>
        void InitializeHardwareAcceleratedView(IWindowedWidget windowedWidget);

        /// <summary>
        /// Binds to an IRenderWidget instead, the off-screen path.
        /// </summary>
        void InitializeOffScreenView(IRenderWidget renderWidgets);

        /// <summary>
        /// The three focus methods have the EventHandler signature, so they can be subscribed
        /// directly to focus events.
        /// </summary>
        void OnFocusGained(object sender, System.EventArgs e);

        void OnFocusLost(object sender, System.EventArgs e);

        void OnFocusRequested(object sender, System.EventArgs e);
    }
}
