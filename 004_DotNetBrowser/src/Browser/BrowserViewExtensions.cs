/*
 * Binds a browser to a UI view by moving the view's default handlers, dialogs and focus
 * subscriptions into and out of the browser. InitializeFrom first detaches whatever view the
 * browser currently holds, then stores the new view and attaches it. Both steps read
 * browser.BrowserView, so detaching has to happen before the property is overwritten. A handler is
 * filled in only where the browser has none, and removed only while it still equals the view's
 * own, so handlers the caller set survive both steps.
 */
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// The extensions for easy WinForms and WPF components initialization using
    /// New syntax API.
    /// </summary>
    public static class BrowserViewExtensions
    {
        /// <summary>
        /// Initializes this instance of <see cref="IBrowserView"/> from the specified
        /// <see cref="DotNetBrowser.Browser.IBrowser"/> instance.
        /// </summary>
        /// <param name="browserView">
        /// The instance to be initialized from the specified <see cref="DotNetBrowser.Browser.IBrowser"/> instance.
        /// </param>
        /// <param name="browser">
        /// The browser that will be rendered in the specified <see cref="IBrowserView"/> instance.
        /// </param>
        public static void InitializeFrom(this IBrowserView browserView, IBrowser browser)
        {
            // Either argument failing its type check, null included since `is` is false for null,
            // makes the call a silent no-op.
            if (!(browserView is IBrowserViewImpl view) || !(browser is IWidgetsProvider widgetsProvider))
            {
                return;
            }

            // Must run before the assignment below, because it reads browser.BrowserView to find
            // which view's events and handlers to detach. Calling this again with the same view
            // therefore removes its subscriptions before re-adding them, so they are not doubled.
            DeinitializeBrowserView(widgetsProvider);
            widgetsProvider.BrowserView = view;
            InitializeBrowserView(widgetsProvider);
        }

        /// <summary>
        /// True only while sender is a live widgets provider whose current view is this exact view;
        /// a disposed browser, or one moved to another view, yields false.
        /// </summary>
        internal static bool IsDisplayedIn(this object sender, IBrowserViewImpl view)
        {
            return sender is IWidgetsProvider widgetsProvider && !widgetsProvider.IsDisposed &&
                   widgetsProvider.BrowserView == view;
        }

        /// <summary>
        /// Reverses InitializeBrowserView for the view currently stored on the browser. This also
        /// runs when no view has been set yet, in which case view is null.
        /// </summary>
        internal static void DeinitializeBrowserView(this IWidgetsProvider browser)
        {
            var view = browser.BrowserView;
            // Events and dialogs are detached only when a view exists; the handler comparisons
            // below still run with view null.
            if (view != null)
            {
                browser.FocusLost -= view.OnFocusLost;
                browser.FocusGained -= view.OnFocusGained;
                browser.FocusRequested -= view.OnFocusRequested;
                browser.Dialogs.DeinitializeDefaultDialogs(view.DefaultDialogs);
                browser.JsDialogs.DeinitializeDefaultJsDialogs(view.DefaultJsDialogs);
            }

            // A handler is cleared only if it is the very one the view supplied. With no view, a
            // non-null handler never equals null and is kept, and a null handler is simply set to
            // null again.
            if (Equals(browser.CreatePopupHandler, view?.CreatePopupHandler))
            {
                browser.CreatePopupHandler = null;
            }

            if (Equals(browser.OpenPopupHandler, view?.OpenPopupHandler))
            {
                browser.OpenPopupHandler = null;
            }

            if (Equals(browser.OpenExtensionActionPopupHandler, view?.OpenExtensionActionPopupHandler))
            {
                browser.OpenExtensionActionPopupHandler = null;
            }

            (browser.RequestPrintHandler as DefaultPrintHandler)?.CancelAllRequests();

            (browser.RequestPdfDocumentPasswordHandler as DefaultRequestPdfDocumentPasswordHandler)
                ?.CancelAllRequests();

            (browser.Capture.StartSessionHandler as Capture.Handlers.DefaultStartSessionHandler)?.CancelAllRequests();

            if (Equals(browser.SelectCertificateHandler, view?.SelectCertificateHandler))
            {
                browser.SelectCertificateHandler = null;
            }

            if (Equals(browser.ShowContextMenuHandler, view?.ShowContextMenuHandler))
            {
                browser.ShowContextMenuHandler = null;
            }

            if (Equals(browser.StartDownloadHandler, view?.StartDownloadHandler))
            {
                browser.StartDownloadHandler = null;
            }

            if (Equals(browser.Passwords.SavePasswordHandler, view?.SavePasswordHandler))
            {
                browser.Passwords.SavePasswordHandler = null;
            }

            if (Equals(browser.Passwords.UpdatePasswordHandler, view?.UpdatePasswordHandler))
            {
                browser.Passwords.UpdatePasswordHandler = null;
            }
            
            if (Equals(browser.CreditCards.SaveCreditCardHandler, view?.SaveCreditCardHandler))
            {
                browser.CreditCards.SaveCreditCardHandler = null;
            }

            if (Equals(browser.UserDataProfiles.SaveUserDataProfileHandler, view?.SaveUserDataProfileHandler))
            {
                browser.UserDataProfiles.SaveUserDataProfileHandler = null;
            }

            if (Equals(browser.UserDataProfiles.UpdateUserDataProfileHandler, view?.UpdateUserDataProfileHandler))
            {
                browser.UserDataProfiles.UpdateUserDataProfileHandler = null;
            }

            // Runs last, after the browser no longer routes any events or handlers to the view.
            view?.DeinitializeView();
        }

        /// <summary>
        /// Expects browser.BrowserView to have been set already; does nothing when it is null.
        /// </summary>
        private static void InitializeBrowserView(this IWidgetsProvider browser)
        {
            var view = browser.BrowserView;
            if (view != null)
            {
                // Hardware-accelerated mode gives the view the windowed widget; every other
                // rendering mode uses the render widget.
                if (browser.RenderingMode == RenderingMode.HardwareAccelerated)
                {
                    view.InitializeHardwareAcceleratedView(browser.WindowedWidget);
                }
                else
                {
                    view.InitializeOffScreenView(browser.RenderWidget);
                }

                // Fills only empty slots, so a handler set before the view was attached takes
                // precedence. DeinitializeBrowserView later relies on this same equality to remove
                // only what was added here.
                if (browser.CreatePopupHandler == null)
                {
                    browser.CreatePopupHandler = view.CreatePopupHandler;
                }

                if (browser.OpenPopupHandler == null)
                {
                    browser.OpenPopupHandler = view.OpenPopupHandler;
                }

                if (browser.OpenExtensionActionPopupHandler == null)
                {
                    browser.OpenExtensionActionPopupHandler = view.OpenExtensionActionPopupHandler;
                }

                // Print, PDF password and capture handlers follow a different rule. A default
                // handler is reused or created and switched to show its UI, while a custom handler
                // is left alone. On detaching, the default is switched to cancel all requests
                // instead of being removed.
                if (browser.RequestPrintHandler == null ||
                    browser.RequestPrintHandler is DefaultPrintHandler)
                {
                    // Reuses the registered default instance when there is one. For example, after
                    // a previous view detached it was left cancelling, and this call switches that
                    // same object back to showing the preview.
                    var handler = browser.RequestPrintHandler as DefaultPrintHandler ??
                                  new DefaultPrintHandler();
                    handler.ShowPrintPreviewForAllRequests();
                    browser.RequestPrintHandler = handler;
                }

                if (browser.RequestPdfDocumentPasswordHandler == null ||
                    browser.RequestPdfDocumentPasswordHandler is DefaultRequestPdfDocumentPasswordHandler)
                {
                    var passwordHandler = browser.RequestPdfDocumentPasswordHandler as
                                              DefaultRequestPdfDocumentPasswordHandler ??
                                          new DefaultRequestPdfDocumentPasswordHandler();
                    passwordHandler.ShowPasswordDialogForAllRequests();
                    browser.RequestPdfDocumentPasswordHandler = passwordHandler;
                }

                if (browser.Capture.StartSessionHandler == null ||
                    browser.Capture.StartSessionHandler is Capture.Handlers.DefaultStartSessionHandler)
                {
                    var sessionHandler = browser.Capture.StartSessionHandler as
                                              Capture.Handlers.DefaultStartSessionHandler ??
                                          new Capture.Handlers.DefaultStartSessionHandler();
                    // Switches the shared default from cancelling to showing the source-selection
                    // dialog for every request.
                    sessionHandler.ShowSelectSourceDialogForAllRequests();
                    browser.Capture.StartSessionHandler = sessionHandler;
                }

                if (browser.Passwords.SavePasswordHandler == null)
                {
                    browser.Passwords.SavePasswordHandler = view.SavePasswordHandler;
                }

                if (browser.Passwords.UpdatePasswordHandler == null)
                {
                    browser.Passwords.UpdatePasswordHandler = view.UpdatePasswordHandler;
                }

                if (browser.CreditCards.SaveCreditCardHandler == null)
                {
                    browser.CreditCards.SaveCreditCardHandler = view.SaveCreditCardHandler;
                }

                if (browser.UserDataProfiles.SaveUserDataProfileHandler == null)
                {
                    browser.UserDataProfiles.SaveUserDataProfileHandler =
                        view.SaveUserDataProfileHandler;
                }

                if (browser.UserDataProfiles.UpdateUserDataProfileHandler == null)
                {
                    browser.UserDataProfiles.UpdateUserDataProfileHandler =
                        view.UpdateUserDataProfileHandler;
                }

                if (browser.SelectCertificateHandler == null)
                {
                    browser.SelectCertificateHandler = view.SelectCertificateHandler;
                }

                if (browser.ShowContextMenuHandler == null)
                {
                    browser.ShowContextMenuHandler = view.ShowContextMenuHandler;
                }

                if (browser.StartDownloadHandler == null)
                {
                    browser.StartDownloadHandler = view.StartDownloadHandler;
                }

                // Dialogs and focus events are attached last; DeinitializeBrowserView detaches
                // them first, in reverse order.
                browser.JsDialogs.InitializeDefaultJsDialogs(view.DefaultJsDialogs);
                browser.Dialogs.InitializeDefaultDialogs(view.DefaultDialogs);
                browser.FocusRequested += view.OnFocusRequested;
                browser.FocusGained += view.OnFocusGained;
                browser.FocusLost += view.OnFocusLost;
            }
        }
    }
}
