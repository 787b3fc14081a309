/*
 * Connects screen-capture requests arriving over the browser connection to the .NET handler and
 * session model. OnStartCaptureSession builds StartSessionParameters from a request, asks the
 * current StartSessionHandler, and turns its answer into a cancel, show-dialog or select-source
 * reply. WhenCaptureSessionStarted wraps each started capture in a SessionRpcService, keeps it in
 * the sessions list until its Stopped event fires, and raises SessionStarted. Disposal disposes
 * every tracked session and drops the event's subscribers.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Capture.Events;
using DotNetBrowser.Capture.Handlers;
using DotNetBrowser.Capture.Internal.Rpc;
using DotNetBrowser.Frames;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;

namespace DotNetBrowser.Capture {
  internal class Capture : ConnectionStateListener, ICapture {
    private readonly IBrowserImpl browser;
    private readonly List<ISession> sessions;

    public IReadOnlyList<ISession> Sessions => sessions;

    IHandler<StartSessionParameters, StartSessionResponse> startSessionHandler;

    public IHandler<StartSessionParameters, StartSessionResponse> StartSessionHandler {
      get { return startSessionHandler; }
      set {
        startSessionHandler = value;
        // The browser flag follows the handler, so assigning null switches it off.
        browser.StartCaptureSessionHandlerEnabled = startSessionHandler != null;
      }
    }

    private event EventHandler<SessionStartedEventArgs> SessionStarted;

    event EventHandler<SessionStartedEventArgs> ICapture.SessionStarted {
      add { SessionStarted += value; }
      remove { SessionStarted -= value; }
    }

    internal Capture(IBrowserImpl browser, IConnection connection)
      : base(connection, true) {
      this.browser  = browser;
      sessions      = new List<ISession>();
      // Going through the property here enables the flag from construction onward.
      StartSessionHandler = new DefaultStartSessionHandler();
    }

    protected sealed override void PerformDisposing() {
      foreach (ISession session in sessions) {
        session?.Dispose();
      }

      sessions?.Clear();
      // Dropping subscribers keeps SessionStarted from reaching any handler after disposal.
      SessionStarted = null;
      
      base.PerformDisposing();
    }

    /// <summary>
    /// The checks run in a fixed order: a null or canceled response wins, then the dialog request,
    /// then a chosen browser, then a source. If none of these applies, the reply is a cancel.
    /// </summary>
    internal StartCaptureSession.Types.Response OnStartCaptureSession(StartCaptureSession.Types.Request request) {
      IFrame frame = browser.Frames.GetById(request.FrameId);

      AudioMode audioMode = AudioMode.Ignore;

      // A category missing at any level of the request becomes an empty list, never null.
      IReadOnlyList<Source> appWindows = request.CaptureSources?.AppWindows?.Item?.ToCaptureSources() ??
                                         Array.Empty<Source>();

      IReadOnlyList<Source> browsers = request.CaptureSources?.Browsers?.Item?.ToCaptureSources() ??
                                       Array.Empty<Source>();

      IReadOnlyList<Source> screens = request.CaptureSources?.Screens?.Item?.ToCaptureSources() ??
                                      Array.Empty<Source>();

      // Audio stays Ignore unless the request asks for it. For example, AudioRequested true gives
      // Capture.
      if (request.AudioRequested) {
        audioMode = AudioMode.Capture;
      }

      var sources = new Sources(appWindows, browsers, screens);

      var parameters = new StartSessionParameters(browser, request.Url, frame, audioMode, sources);

      StartSessionResponse response = startSessionHandler?.Handle(parameters);

      if (response == null || response.IsCanceled) {
        return new StartCaptureSession.Types.Response {
          Cancel = new global::Google.Protobuf.WellKnownTypes.Empty(),
        };
      }

      if (response.IsShowSelectSourceDialog) {
        return new StartCaptureSession.Types.Response {
          ShowSelectSourceDialog = new global::Google.Protobuf.WellKnownTypes.Empty(),
        };
      }

      // A chosen browser takes precedence over any Source. Convert.ToBoolean on AudioMode gives
      // true for any nonzero enum value.
      if (response.Browser != null) {
        return new StartCaptureSession.Types.Response {
          SelectSource = new SelectedCaptureSource {
            BrowserId = ((IRepositoryItem<BrowserId>)(IBrowserImpl)response.Browser).Id,
            CaptureAudio = Convert.ToBoolean(response.AudioMode),
            HideNotification = response.NotificationVisibility == NotificationVisibility.Hide
          }
        };
      }

      Source source = response.Source;

      // A null Source, or one that converts to null, falls through to the final cancel.
      CaptureSource captureSource = source?.ToCaptureSourceRpc();

      if (captureSource != null) {
        return new StartCaptureSession.Types.Response {
          SelectSource = new SelectedCaptureSource {
            Source = captureSource,
            CaptureAudio = Convert.ToBoolean(response.AudioMode),
            HideNotification = response.NotificationVisibility == NotificationVisibility.Hide
          }
        };
      }

      return new StartCaptureSession.Types.Response {
        Cancel = new global::Google.Protobuf.WellKnownTypes.Empty(),
      };
    }

    internal void WhenCaptureSessionStarted(CaptureSessionStarted request) {
      // The local handler unsubscribes itself, so a stopped session leaves neither a list entry
      // nor a subscription behind.
      void CaptureSessionStopped(object sender, SessionStoppedEventArgs args) {
        sessions.Remove(args.Session);
        args.Session.Stopped -= CaptureSessionStopped;
      }

      var capture = new SessionRpcService(request.CaptureId, request.Source.ToCaptureSource(), Connection);

      // The session is added before SessionStarted fires, so subscribers already see it in
      // Sessions.
      sessions.Add(capture);

      ((ISession)capture).Stopped += CaptureSessionStopped;

      SessionStarted?.Invoke(this, new SessionStartedEventArgs(browser, capture));
    }
  }
}
