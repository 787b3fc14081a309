/*
 * Routes browser-level messages arriving on a commands object to a replaceable implementation of
 * the same callback interface. Bind attaches one method of this class as the handler for each
 * channel it lists, and each of those methods forwards its argument to whatever object
 * Implementation holds at the moment of the call. The When methods are one-way notifications that
 * return nothing, while the On methods pass a request through and return the implementation's
 * response. Because the target is read on every call, Bind and the setting of Implementation may
 * happen in either order. Until Implementation is set, notifications are dropped and requests
 * answer null.
 */
namespace DotNetBrowser.Browser.Internal.Rpc
{
/// <summary>
/// The class is both a callbacks stub bound to the command interface and an implementation of the
/// callback interface itself, so it can be used wherever an implementation of that interface is
/// expected.
/// </summary>
[System.Diagnostics.DebuggerNonUserCode]
[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal class BrowserCallbacks : global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Browser.Internal.Rpc.IBrowserCommands, global::DotNetBrowser.Browser.Internal.Rpc.IBrowserCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Browser.Internal.Rpc.IBrowserCallbacks>, global::DotNetBrowser.Browser.Internal.Rpc.IBrowserCallbacks
{
    /// <summary>
    /// Target of every forwarded call. It may be null or replaced at any time. Each method reads it
    /// once per call, so a new value affects only calls that start afterwards. A null value turns
    /// notifications into no-ops and requests into null responses.
    /// </summary>
    public global::DotNetBrowser.Browser.Internal.Rpc.IBrowserCallbacks Implementation { get; set; }
    /// <summary>
    /// Wires 37 channels to the methods below, 16 notifications and 21 request handlers, by
    /// assigning a delegate to each channel's Handler property. A null commands argument throws
    /// NullReferenceException at the first assignment, before any channel is wired.
    /// </summary>
    public void Bind(global::DotNetBrowser.Browser.Internal.Rpc.IBrowserCommands commands)
    {
        // Notification channels: these handlers return void, so nothing produced by the
        // implementation flows back through them.
        commands.WhenBrowserClosed.Handler = WhenBrowserClosed;
        commands.WhenBrowserBecameResponsive.Handler = WhenBrowserBecameResponsive;
        commands.WhenBrowserBecameUnresponsive.Handler = WhenBrowserBecameUnresponsive;
        commands.WhenTitleChanged.Handler = WhenTitleChanged;
        commands.WhenFaviconChanged.Handler = WhenFaviconChanged;
        commands.WhenMediaStreamCaptureStarted.Handler = WhenMediaStreamCaptureStarted;
        commands.WhenMediaStreamCaptureStopped.Handler = WhenMediaStreamCaptureStopped;
        commands.WhenStatusChanged.Handler = WhenStatusChanged;
        commands.WhenFocusGained.Handler = WhenFocusGained;
        commands.WhenFocusLost.Handler = WhenFocusLost;
        commands.WhenFocusRequested.Handler = WhenFocusRequested;
        commands.WhenConsoleMessageReceived.Handler = WhenConsoleMessageReceived;
        commands.WhenUpdateBoundsRequested.Handler = WhenUpdateBoundsRequested;
        commands.WhenPdfDocumentLoaded.Handler = WhenPdfDocumentLoaded;
        commands.WhenPdfDocumentLoadFailed.Handler = WhenPdfDocumentLoadFailed;
        commands.WhenCaptureSessionStarted.Handler = WhenCaptureSessionStarted;
        // Request channels: from here on each handler returns a response object. That is whatever
        // the implementation produced, or null when no implementation is set.
        commands.OnPressKey.Handler = OnPressKey;
        commands.OnReleaseKey.Handler = OnReleaseKey;
        commands.OnTypeKey.Handler = OnTypeKey;
        commands.OnEnterMouse.Handler = OnEnterMouse;
        commands.OnExitMouse.Handler = OnExitMouse;
        commands.OnMoveMouse.Handler = OnMoveMouse;
        commands.OnPressMouse.Handler = OnPressMouse;
        commands.OnReleaseMouse.Handler = OnReleaseMouse;
        commands.OnMoveMouseWheel.Handler = OnMoveMouseWheel;
        commands.OnStartDownload.Handler = OnStartDownload;
        commands.OnStartTouch.Handler = OnStartTouch;
        commands.OnMoveTouch.Handler = OnMoveTouch;
        commands.OnEndTouch.Handler = OnEndTouch;
        commands.OnCancelTouch.Handler = OnCancelTouch;
        commands.OnStartCaptureSession.Handler = OnStartCaptureSession;
        commands.OnRequestPdfDocumentPassword.Handler = OnRequestPdfDocumentPassword;
        commands.OnSaveUserDataProfile.Handler = OnSaveUserDataProfile;
        commands.OnUpdateUserDataProfile.Handler = OnUpdateUserDataProfile;
        commands.OnOpenExtensionActionPopup.Handler = OnOpenExtensionActionPopup;
        commands.OnSaveCreditCard.Handler = OnSaveCreditCard;
        commands.OnShowTextReplacementMenu.Handler = OnShowTextReplacementMenu;
    }
    /// <summary>
    /// With no implementation set, the notification is discarded and no exception is raised.
    /// </summary>
    public void WhenBrowserClosed(global::DotNetBrowser.Browser.Internal.Rpc.BrowserClosed request)
    {
        Implementation?.WhenBrowserClosed(request);
    }
    public void WhenBrowserBecameResponsive(global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameResponsive request)
    {
        Implementation?.WhenBrowserBecameResponsive(request);
    }
    public void WhenBrowserBecameUnresponsive(global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameUnresponsive request)
    {
        Implementation?.WhenBrowserBecameUnresponsive(request);
    }
    public void WhenTitleChanged(global::DotNetBrowser.Browser.Internal.Rpc.TitleChanged request)
    {
        Implementation?.WhenTitleChanged(request);
    }
    public void WhenFaviconChanged(global::DotNetBrowser.Browser.Internal.Rpc.FaviconChanged request)
    {
        Implementation?.WhenFaviconChanged(request);
    }
    public void WhenMediaStreamCaptureStarted(global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStarted request)
    {
        Implementation?.WhenMediaStreamCaptureStarted(request);
    }
    public void WhenMediaStreamCaptureStopped(global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStopped request)
    {
        Implementation?.WhenMediaStreamCaptureStopped(request);
    }
    public void WhenStatusChanged(global::DotNetBrowser.Browser.Internal.Rpc.StatusChanged request)
    {
        Implementation?.WhenStatusChanged(request);
    }
    public void WhenFocusGained(global::DotNetBrowser.Browser.Internal.Rpc.FocusGained request)
    {
        Implementation?.WhenFocusGained(request);
    }
    public void WhenFocusLost(global::DotNetBrowser.Browser.Internal.Rpc.FocusLost request)
    {
        Implementation?.WhenFocusLost(request);
    }
    public void WhenFocusRequested(global::DotNetBrowser.Browser.Internal.Rpc.FocusRequested request)
    {
        Implementation?.WhenFocusRequested(request);
    }
    public void WhenConsoleMessageReceived(global::DotNetBrowser.Browser.Internal.Rpc.ConsoleMessageReceived request)
    {
        Implementation?.WhenConsoleMessageReceived(request);
    }
    public void WhenUpdateBoundsRequested(global::DotNetBrowser.Browser.Internal.Rpc.UpdateBoundsRequested request)
    {
        Implementation?.WhenUpdateBoundsRequested(request);
    }
    /// <summary>
    /// The PDF and capture notifications take message types from other namespaces but are routed
    /// exactly like the browser ones above.
    /// </summary>
    public void WhenPdfDocumentLoaded(global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded request)
    {
        Implementation?.WhenPdfDocumentLoaded(request);
    }
    public void WhenPdfDocumentLoadFailed(global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed request)
    {
        Implementation?.WhenPdfDocumentLoadFailed(request);
    }
    public void WhenCaptureSessionStarted(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted request)
    {
        Implementation?.WhenCaptureSessionStarted(request);
    }
    /// <summary>
    /// The caller gets null in two cases it cannot tell apart: no implementation is set, or the
    /// implementation itself returned null.
    /// </summary>
    public global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response OnPressKey(global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request request)
    {
        var response = Implementation?.OnPressKey(request);
        
        // Coalescing with null leaves the value unchanged, so the result is exactly the
        // implementation's response or null.
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response OnReleaseKey(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request request)
    {
        var response = Implementation?.OnReleaseKey(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response OnTypeKey(global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request request)
    {
        var response = Implementation?.OnTypeKey(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response OnEnterMouse(global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request request)
    {
        var response = Implementation?.OnEnterMouse(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response OnExitMouse(global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request request)
    {
        var response = Implementation?.OnExitMouse(request);
        
        return response ?? null; 
    }
    /// <summary>
    /// The mouse, wheel and touch requests that follow use the same pattern. Each is a synchronous
    /// call whose response exists only after the implementation returns.
    /// </summary>
    public global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response OnMoveMouse(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request request)
    {
        var response = Implementation?.OnMoveMouse(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response OnPressMouse(global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request request)
    {
        var response = Implementation?.OnPressMouse(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response OnReleaseMouse(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request request)
    {
        var response = Implementation?.OnReleaseMouse(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response OnMoveMouseWheel(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request request)
    {
        var response = Implementation?.OnMoveMouseWheel(request);
        
        return response ?? null; 
    }
    /// <summary>
    /// Starting a download is a request rather than a notification, so whatever the implementation
    /// returns comes back in the response. With no implementation the response is null.
    /// </summary>
    public global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response OnStartDownload(global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request request)
    {
        var response = Implementation?.OnStartDownload(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response OnStartTouch(global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request request)
    {
        var response = Implementation?.OnStartTouch(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response OnMoveTouch(global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request request)
    {
        var response = Implementation?.OnMoveTouch(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response OnEndTouch(global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request request)
    {
        var response = Implementation?.OnEndTouch(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response OnCancelTouch(global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request request)
    {
        var response = Implementation?.OnCancelTouch(request);
        
        return response ?? null; 
    }
    /// <summary>
    /// Starting a capture session is answered by the implementation. Compare
    /// WhenCaptureSessionStarted above, which is only a notification and returns nothing.
    /// </summary>
    public global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response OnStartCaptureSession(global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request request)
    {
        var response = Implementation?.OnStartCaptureSession(request);
        
        return response ?? null; 
    }
    /// <summary>
    /// The password request returns the implementation's response. A null response here is the same
    /// value produced when no implementation is attached.
    /// </summary>
    public global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response OnRequestPdfDocumentPassword(global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request request)
    {
        var response = Implementation?.OnRequestPdfDocumentPassword(request);
        
        return response ?? null; 
    }
    /// <summary>
    /// The two user data profile requests are forwarded independently, and neither depends on the
    /// other having run.
    /// </summary>
    public global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response OnSaveUserDataProfile(global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request request)
    {
        var response = Implementation?.OnSaveUserDataProfile(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response OnUpdateUserDataProfile(global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request request)
    {
        var response = Implementation?.OnUpdateUserDataProfile(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response OnOpenExtensionActionPopup(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request request)
    {
        var response = Implementation?.OnOpenExtensionActionPopup(request);
        
        return response ?? null; 
    }
    public global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response OnSaveCreditCard(global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request request)
    {
        var response = Implementation?.OnSaveCreditCard(request);
        
        return response ?? null; 
    }
    /// <summary>
    /// This is the last handler wired by Bind. Any channel added to Bind needs a matching method
    /// here that forwards through Implementation in the same way.
    /// </summary>
    public global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Response OnShowTextReplacementMenu(global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Request request)
    {
        // Exceptions thrown by the implementation are not caught here and propagate to whoever
        // invoked the handler.
        var response = Implementation?.OnShowTextReplacementMenu(request);
        
        return response ?? null; 
    }
}
}
