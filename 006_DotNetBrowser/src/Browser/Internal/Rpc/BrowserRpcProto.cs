/*
 * Declares the browser RPC contract and two protobuf-mapped enums. IBrowserCommands has three
 * kinds of member: Task-returning request methods that a caller awaits, IRpcEvent properties typed
 * by a single notification message, and IRpcCallback properties typed by BrowserId plus a nested
 * Request and Response. IBrowserCallbacks mirrors the last two kinds by name: a void When method
 * for each event and an On method returning the Response for each callback, with the same message
 * types. Changing a message type on one side needs the same change on the other to keep the pairs
 * aligned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    #region Enums

    /// <summary>
    /// Defines the application display modes.
    /// See https://developer.mozilla.org/en-US/docs/Web/Manifest#display
    /// </summary>
    internal enum DisplayMode
    {
        /// <summary>
        /// Zero is the value a protobuf enum field holds when it was never set, so Unspecified
        /// stands for no display mode given; OriginalName ties each member to its name in the proto
        /// definition for reflection and JSON.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("DISPLAY_MODE_UNSPECIFIED")] Unspecified = 0,

        /// <summary>Open in a new tab, or in its own window depending on the device and the user's preferences.</summary>
        [global::Google.Protobuf.Reflection.OriginalName("BROWSER")] Browser = 1,

        /// <summary>Open like in standalone mode, but have a minimal UI element to display the current URL.</summary>
        [global::Google.Protobuf.Reflection.OriginalName("MINIMAL_UI")] MinimalUi = 2,

        /// <summary>
        /// Open in its own window, and look and feel like a standalone native application. window.
        /// This mode provides the user with a restricted set of UI elements (for example, it doesn't include a back button or URL bar).
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("STANDALONE")] Standalone = 3,

        /// <summary>
        /// Open in its own window and take the entire display area,
        /// hides any window decorations and the browser navigation bar.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("FULLSCREEN")] Fullscreen = 4
    }

    /// <summary>
    /// Holds only the zero default and Timeout, so a switch over it sees exactly these two named
    /// values, while protobuf can still carry other integers as unnamed enum values.
    /// </summary>
    internal enum GetBitmapError
    {
        [global::Google.Protobuf.Reflection.OriginalName("GET_BITMAP_ERROR_UNSPECIFIED")] Unspecified = 0,
        /// <summary>
        /// In the binary protobuf encoding the number 1 is what travels, not the C# name, so
        /// renumbering changes the meaning of existing messages while renaming the member does not.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("TIMEOUT")] Timeout = 1,
    }
    #endregion

    #region Interfaces
    /// <summary>Service that defines commands which can be sent from C# to C++.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal partial interface IBrowserCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
    {

        /// <summary>
        /// Returns Empty, so the awaited task only signals that the call completed; no size is
        /// echoed back, and reading it goes through GetSize.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetSize(global::DotNetBrowser.Browser.Internal.Rpc.SetSizeRequest request);

        /// <summary>
        /// Takes only a BrowserId, so the size is looked up per browser, and the result is a Ui
        /// Size message rather than the SetSizeRequest type used for writing.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Size> GetSize(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        global::System.Threading.Tasks.Task<global::DotNetBrowser.Os.Internal.Rpc.Display> GetDisplay(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        /// <summary>
        /// Three setters touch the user agent: this one sends a UserAgent message,
        /// SetUserAgentWithMetadata and SetUserAgentMetadata each take their own request type, and
        /// all three return Empty.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetUserAgent(global::DotNetBrowser.Browser.Internal.Rpc.UserAgent request);

        /// <summary>
        /// The result is wrapped in StringValue, the protobuf wrapper whose Value property holds
        /// the string, rather than being a bare string.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetUserAgent(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetUserAgentWithMetadata(global::DotNetBrowser.Browser.Internal.Rpc.SetUserAgentWithMetadataRequest request);

        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetUserAgentMetadata(global::DotNetBrowser.Browser.Internal.Rpc.SetUserAgentMetadataRequest request);

        /// <summary>
        /// Metadata comes back as a UserAgentMetadata message, apart from the StringValue of
        /// GetUserAgent, so the string and its metadata are fetched by two calls.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata> GetUserAgentMetadata(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        /// <summary>
        /// Frame queries return FrameId or FrameIdList; main, focused and all-frame lookups start
        /// from a BrowserId, while parent and child lookups start from a TargetFrame.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameId> GetMainFrame(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        /// <summary>
        /// Takes a TargetFrame, the same request type used by GetChildFrames and ViewFrameSource,
        /// rather than a BrowserId.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameId> GetParentFrame(global::DotNetBrowser.Browser.Internal.Rpc.TargetFrame request);

        /// <summary>
        /// Returns a FrameIdList, so several children come back in one message; GetAllFrames uses
        /// the same list type for a whole browser.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameIdList> GetChildFrames(global::DotNetBrowser.Browser.Internal.Rpc.TargetFrame request);

        global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameId> GetFocusedFrame(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.FrameIdList> GetAllFrames(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetRemoteDebuggingUrl(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        /// <summary>
        /// Takes a dedicated ReplaceMisspelledWordRequest and returns Empty, so the caller learns
        /// of completion but receives no replacement result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ReplaceMisspelledWord(global::DotNetBrowser.Browser.Internal.Rpc.ReplaceMisspelledWordRequest request);

        /// <summary>
        /// Returns BoolValue rather than Empty, so unlike the other commands that only signal
        /// completion, the close call reports a boolean through the wrapper's Value property;
        /// CloseOptions carries its parameters.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> Close(global::DotNetBrowser.Browser.Internal.Rpc.CloseOptions request);

        /// <summary>
        /// Returns a GetBitmapResult message rather than a Bitmap, whereas GetFavicon just below
        /// returns a Ui Bitmap directly.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.GetBitmapResult> GetBitmap(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetFavicon(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.PresentationRequestResponse> GetDefaultPresentationRequest(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        /// <summary>
        /// Opening and closing the DevTools window are two separate commands, both keyed only by
        /// BrowserId and both returning Empty.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> OpenDevToolsWindow(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> CloseDevToolsWindow(global::DotNetBrowser.Internal.Rpc.BrowserId request);

        /// <summary>
        /// Takes a TargetFrame, so the source is chosen per frame rather than per browser.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ViewFrameSource(global::DotNetBrowser.Browser.Internal.Rpc.TargetFrame request);

        /// <summary>
        /// Like every request method here it returns a Task, so the download request completes
        /// asynchronously for the caller, with Empty as the result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> DownloadUrl(global::DotNetBrowser.Browser.Internal.Rpc.DownloadUrlRequest request);

        /// <summary>Events section</summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserClosed> WhenBrowserClosed { get; }

        /// <summary>
        /// Events carry one message type and no BrowserId type argument or response, unlike the
        /// callback properties below; each has a void handler of the same name in
        /// IBrowserCallbacks.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameResponsive> WhenBrowserBecameResponsive { get; }

        /// <summary>
        /// Responsive and unresponsive are separate event messages, so tracking that state takes
        /// both subscriptions.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameUnresponsive> WhenBrowserBecameUnresponsive { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.TitleChanged> WhenTitleChanged { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FaviconChanged> WhenFaviconChanged { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStarted> WhenMediaStreamCaptureStarted { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStopped> WhenMediaStreamCaptureStopped { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.StatusChanged> WhenStatusChanged { get; }

        /// <summary>
        /// Focus gained, lost and requested arrive as three separate event types, each with its own
        /// handler method.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusGained> WhenFocusGained { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusLost> WhenFocusLost { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.FocusRequested> WhenFocusRequested { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.ConsoleMessageReceived> WhenConsoleMessageReceived { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Browser.Internal.Rpc.UpdateBoundsRequested> WhenUpdateBoundsRequested { get; }

        /// <summary>
        /// The PDF and capture events use message types from the Plugin and Capture namespaces, so
        /// this interface also depends on those message definitions.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded> WhenPdfDocumentLoaded { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed> WhenPdfDocumentLoadFailed { get; }

        /// <summary>
        /// Shares its topic with the OnStartCaptureSession callback below, but the event and the
        /// callback use different message types, and only the callback has a Response.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted> WhenCaptureSessionStarted { get; }

        /// <summary>Callbacks section</summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response> OnPressKey { get; }

        /// <summary>
        /// Key callbacks come in three kinds, press, release and type, each with its own Request
        /// and Response pair in the Ui namespace.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response> OnReleaseKey { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response> OnTypeKey { get; }

        /// <summary>
        /// Mouse callbacks are split into enter, exit, move, press, release and wheel, each a
        /// distinct message pair, so no two can share one handler signature.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response> OnEnterMouse { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response> OnExitMouse { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response> OnMoveMouse { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response> OnPressMouse { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response> OnReleaseMouse { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response> OnMoveMouseWheel { get; }

        /// <summary>
        /// Sits among the input callbacks but uses the Download namespace's message pair, so its
        /// Response type differs from every Ui callback.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request, global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response> OnStartDownload { get; }

        /// <summary>
        /// Touch has start, move, end and cancel callbacks, each with its own message types, unlike
        /// IInputHandlers, where all touch phases share one argument type.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response> OnStartTouch { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response> OnMoveTouch { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response> OnEndTouch { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request, global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response> OnCancelTouch { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request, global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response> OnStartCaptureSession { get; }

        /// <summary>
        /// Unlike the PDF load events above, this is a callback, so each password request gets a
        /// Response.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request, global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response> OnRequestPdfDocumentPassword { get; }

        /// <summary>
        /// Saving and updating a user data profile use two different message pairs from the User
        /// namespace, so they are not interchangeable.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response> OnSaveUserDataProfile { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response> OnUpdateUserDataProfile { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response> OnOpenExtensionActionPopup { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request, global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response> OnSaveCreditCard { get; }

        /// <summary>
        /// The only callback whose messages come from this Browser.Internal.Rpc namespace; the
        /// others draw on Ui, Download, Capture, Plugin, User, Extensions and Card.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Response> OnShowTextReplacementMenu { get; }
    }

    /// <summary>Service that defines methods that handles commands sent from C++ to C#.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal partial interface IBrowserCallbacks
    {
        /// <summary>
        /// Event handlers return void, so an implementation cannot hand a result back for a
        /// notification; the argument is the same message type as the matching IRpcEvent property.
        /// </summary>
        void WhenBrowserClosed(global::DotNetBrowser.Browser.Internal.Rpc.BrowserClosed request);

        void WhenBrowserBecameResponsive(global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameResponsive request);

        void WhenBrowserBecameUnresponsive(global::DotNetBrowser.Browser.Internal.Rpc.BrowserBecameUnresponsive request);

        void WhenTitleChanged(global::DotNetBrowser.Browser.Internal.Rpc.TitleChanged request);

        void WhenFaviconChanged(global::DotNetBrowser.Browser.Internal.Rpc.FaviconChanged request);

        void WhenMediaStreamCaptureStarted(global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStarted request);

        void WhenMediaStreamCaptureStopped(global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamCaptureStopped request);

        void WhenStatusChanged(global::DotNetBrowser.Browser.Internal.Rpc.StatusChanged request);

        void WhenFocusGained(global::DotNetBrowser.Browser.Internal.Rpc.FocusGained request);

        void WhenFocusLost(global::DotNetBrowser.Browser.Internal.Rpc.FocusLost request);

        void WhenFocusRequested(global::DotNetBrowser.Browser.Internal.Rpc.FocusRequested request);

        void WhenConsoleMessageReceived(global::DotNetBrowser.Browser.Internal.Rpc.ConsoleMessageReceived request);

        void WhenUpdateBoundsRequested(global::DotNetBrowser.Browser.Internal.Rpc.UpdateBoundsRequested request);

        /// <summary>
        /// PDF notifications take Plugin messages, the same types as the WhenPdfDocumentLoaded and
        /// WhenPdfDocumentLoadFailed event properties.
        /// </summary>
        void WhenPdfDocumentLoaded(global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded request);

        void WhenPdfDocumentLoadFailed(global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed request);

        void WhenCaptureSessionStarted(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted request);

        /// <summary>
        /// From here on each method returns its Response directly, so the reply is complete when
        /// the method returns; Request and Response are those of the OnPressKey callback property.
        /// </summary>
        global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response OnPressKey(global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response OnReleaseKey(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response OnTypeKey(global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response OnEnterMouse(global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response OnExitMouse(global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response OnMoveMouse(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response OnPressMouse(global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response OnReleaseMouse(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response OnMoveMouseWheel(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request request);

        /// <summary>
        /// Handles download start with Download namespace messages, placed among the input methods
        /// in the same order as the property list in IBrowserCommands.
        /// </summary>
        global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response OnStartDownload(global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response OnStartTouch(global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response OnMoveTouch(global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response OnEndTouch(global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request request);

        global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response OnCancelTouch(global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request request);

        /// <summary>
        /// Returns a StartCaptureSession Response, while WhenCaptureSessionStarted above takes a
        /// different message and returns nothing.
        /// </summary>
        global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response OnStartCaptureSession(global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request request);

        global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response OnRequestPdfDocumentPassword(global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request request);

        global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response OnSaveUserDataProfile(global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request request);

        global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response OnUpdateUserDataProfile(global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request request);

        global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response OnOpenExtensionActionPopup(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request request);

        global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response OnSaveCreditCard(global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request request);

        /// <summary>
        /// Adding a callback means adding a method here and an IRpcCallback property in
        /// IBrowserCommands with identical message types and the same name.
        /// </summary>
        global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Response OnShowTextReplacementMenu(global::DotNetBrowser.Browser.Internal.Rpc.ShowTextReplacementMenu.Types.Request request);
    }
    #endregion
}

#endregion Designer generated code
