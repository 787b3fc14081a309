/*
 * Implements navigation for one browser over an RPC connection, turning public navigation calls
 * into commands and incoming callbacks into load results and public events. Queries such as
 * CanGoBack, EntryCount or CurrentEntry block on WaitResult until the reply arrives. History moves
 * and reloads are handed to loadRequestsQueue, which returns a Task<NavigationResult>; LoadUrl
 * instead sends Commands.Load and converts its reply. The When* callbacks record each frame's
 * result, and the main frame's result also goes to the queue, on LoadResultTaskFactory, then raise
 * the matching event on EventTaskFactory. Each public event add raises a subscription count on
 * Commands, and five callbacks stay subscribed from construction until disposal.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Mappers;
using DotNetBrowser.Frames;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Logging;
using DotNetBrowser.Navigation.Events;
using DotNetBrowser.Navigation.Handlers;
using DotNetBrowser.Navigation.Internal.Rpc;
using DotNetBrowser.Net;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;
using FrameDocumentLoadFinished = DotNetBrowser.Navigation.Internal.Rpc.FrameDocumentLoadFinished;
using FrameLoadFailed = DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFailed;
using FrameLoadFinished = DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFinished;
using LoadFinished = DotNetBrowser.Navigation.Internal.Rpc.LoadFinished;
using LoadProgressChanged = DotNetBrowser.Navigation.Internal.Rpc.LoadProgressChanged;
using LoadStarted = DotNetBrowser.Navigation.Internal.Rpc.LoadStarted;
using NavigationFinished = DotNetBrowser.Navigation.Internal.Rpc.NavigationFinished;
using NavigationRedirected = DotNetBrowser.Navigation.Internal.Rpc.NavigationRedirected;
using NavigationStarted = DotNetBrowser.Navigation.Internal.Rpc.NavigationStarted;
using NavigationStopped = DotNetBrowser.Navigation.Internal.Rpc.NavigationStopped;
using ReloadRequest = DotNetBrowser.Navigation.Internal.Rpc.ReloadRequest;
using StartNavigation = DotNetBrowser.Navigation.Internal.Rpc.StartNavigation;
using TaskFactory = System.Threading.Tasks.TaskFactory;

namespace DotNetBrowser.Navigation
{
    /// <summary>
    /// Serves both as the public INavigation for a browser and as the INavigationCallbacks
    /// implementation that receives navigation messages from the connection, so outgoing commands
    /// and incoming callbacks meet in one object.
    /// </summary>
    internal class NavigationControllerRpcService :
        RpcServiceBase<INavigationCommands, INavigationCallbacks>, INavigation, INavigationCallbacks
    {
        /// <summary>
        /// Holds the pending load tasks for this browser: StartLoading is called when a main-frame
        /// navigation starts, SetLoadingResult when a main-frame result is known, and CancelAll on
        /// disposal.
        /// </summary>
        private readonly LoadRequestsQueue             loadRequestsQueue;
        /// <summary>
        /// Supplies LoadResultTaskFactory, on which callbacks apply loading results to frames and
        /// the queue, apart from the factory used to raise public events.
        /// </summary>
        private readonly EventTaskFactoryProvider      loadResultTaskFactoryProvider;
        /// <summary>
        /// Attached to the five mandatory callbacks in EnableMandatoryCallbacks;
        /// ExecuteLoadUrlCommand also continues on its scheduler, so LoadUrl replies are handled in
        /// line with these callbacks.
        /// </summary>
        private readonly EventTaskFactoryProvider      navigationEventsTaskFactoryProvider;
        /// <summary>
        /// The three handler fields are set only through their properties, which keep the matching
        /// command subscription in step with whether a handler is present.
        /// </summary>
        private          IHandler<ShowHttpErrorPageParameters, ShowHttpErrorPageResponse> showHttpErrorPageHandler;
        private          IHandler<ShowNetErrorPageParameters, ShowNetErrorPageResponse>   showNetErrorPageHandler;
        private          IHandler<StartNavigationParameters, StartNavigationResponse>     startNavigationHandler;

        /// <summary>
        /// Bounds every queued load and the LoadUrl overloads that take no timeout; the constructor
        /// sets it to 100 seconds.
        /// </summary>
        public TimeSpan DefaultTimeout { get; set; }

        private IBrowserImpl Browser { get; }

        private TaskFactory LoadResultTaskFactory => loadResultTaskFactoryProvider.EventTaskFactory;

        /// <summary>
        /// Each read makes two blocking round trips: one for the current index, then one for the
        /// entry at that index.
        /// </summary>
        public INavigationEntry CurrentEntry => GetCurrentEntry();

        /// <summary>
        /// Blocks until the reply arrives, like EntryCount.
        /// </summary>
        public int CurrentIndex => GetCurrentIndex();

        public int EntryCount => GetEntryCount();

        public IHandler<ShowHttpErrorPageParameters, ShowHttpErrorPageResponse> ShowHttpErrorPageHandler
        {
            get { return showHttpErrorPageHandler; }
            set
            {
                showHttpErrorPageHandler = value;
                // The subscription flag is on only while a handler is set; with no handler,
                // OnShowHttpErrorPage would still answer, with a null ErrorHtml.
                Commands.OnShowHttpErrorPage.SubscriptionEnabled = showHttpErrorPageHandler != null;
            }
        }

        public IHandler<ShowNetErrorPageParameters, ShowNetErrorPageResponse> ShowNetErrorPageHandler
        {
            get { return showNetErrorPageHandler; }
            set
            {
                showNetErrorPageHandler = value;
                // Same rule as the HTTP error page handler: the subscription follows whether a
                // handler is present.
                Commands.OnShowNetErrorPage.SubscriptionEnabled = showNetErrorPageHandler != null;
            }
        }

        public IHandler<StartNavigationParameters, StartNavigationResponse> StartNavigationHandler
        {
            get { return startNavigationHandler; }
            set
            {
                startNavigationHandler = value;
                // With no handler set, OnStartNavigation answers with Ignore false, so navigations
                // proceed.
                Commands.OnStartNavigation.SubscriptionEnabled = startNavigationHandler != null;
            }
        }

        /// <summary>
        /// The explicit interface member exposes the internal IBrowserImpl as the public IBrowser.
        /// </summary>
        IBrowser INavigation.Browser => Browser;

        /// <summary>
        /// Private backing delegate; callers reach it only through the explicit
        /// INavigation.LoadStarted accessors.
        /// </summary>
        private event EventHandler<LoadStartedEventArgs> LoadStarted;

        event EventHandler<LoadStartedEventArgs> INavigation.LoadStarted
        {
            add
            {
                LoadStarted += value;
                // Each add raises the command's subscription count by one. Removal goes to
                // Unsubscribe on the same command, which receives the backing field by ref so it
                // can detach the handler itself.
                Commands.WhenLoadStarted.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenLoadStarted.Unsubscribe(ref LoadStarted, value);
            }
        }

        private event EventHandler<LoadFinishedEventArgs> LoadFinished;

        /// <summary>
        /// Uses the same add/remove pattern as LoadStarted; WhenLoadFinished also holds one extra
        /// count from EnableMandatoryCallbacks.
        /// </summary>
        event EventHandler<LoadFinishedEventArgs> INavigation.LoadFinished
        {
            add
            {
                LoadFinished += value;
                Commands.WhenLoadFinished.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenLoadFinished.Unsubscribe(ref LoadFinished, value);
            }
        }

        private event EventHandler<LoadProgressChangedEventArgs> LoadProgressChanged;

        /// <summary>
        /// Progress has no mandatory subscription, so its count comes only from handlers added
        /// here.
        /// </summary>
        event EventHandler<LoadProgressChangedEventArgs> INavigation.LoadProgressChanged
        {
            add
            {
                LoadProgressChanged += value;
                Commands.WhenLoadProgressChanged.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenLoadProgressChanged.Unsubscribe(ref LoadProgressChanged, value);
            }
        }

        private event EventHandler<NavigationStartedEventArgs> NavigationStarted;

        /// <summary>
        /// NavigationStarted also holds a mandatory count, because WhenNavigationStarted must reach
        /// the queue even with no handlers.
        /// </summary>
        event EventHandler<NavigationStartedEventArgs> INavigation.NavigationStarted
        {
            add
            {
                NavigationStarted += value;
                Commands.WhenNavigationStarted.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenNavigationStarted.Unsubscribe(ref NavigationStarted, value);
            }
        }

        private event EventHandler<NavigationFinishedEventArgs> NavigationFinished;

        /// <summary>
        /// NavigationFinished also holds a mandatory count, because WhenNavigationFinished can
        /// settle loading results.
        /// </summary>
        event EventHandler<NavigationFinishedEventArgs> INavigation.NavigationFinished
        {
            add
            {
                NavigationFinished += value;
                Commands.WhenNavigationFinished.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenNavigationFinished.Unsubscribe(ref NavigationFinished, value);
            }
        }

        private event EventHandler<NavigationStoppedEventArgs> NavigationStopped;

        /// <summary>
        /// Uses the same add/remove pattern; this callback only raises the event.
        /// </summary>
        event EventHandler<NavigationStoppedEventArgs> INavigation.NavigationStopped
        {
            add
            {
                NavigationStopped += value;
                Commands.WhenNavigationStopped.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenNavigationStopped.Unsubscribe(ref NavigationStopped, value);
            }
        }

        private event EventHandler<NavigationRedirectedEventArgs> NavigationRedirected;

        /// <summary>
        /// Uses the same add/remove pattern; this callback only raises the event.
        /// </summary>
        event EventHandler<NavigationRedirectedEventArgs> INavigation.NavigationRedirected
        {
            add
            {
                NavigationRedirected += value;
                Commands.WhenNavigationRedirected.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenNavigationRedirected.Unsubscribe(ref NavigationRedirected, value);
            }
        }

        private event EventHandler<FrameDocumentLoadFinishedEventArgs> FrameDocumentLoadFinished;

        /// <summary>
        /// Uses the same add/remove pattern; the frame is looked up when the event task runs.
        /// </summary>
        event EventHandler<FrameDocumentLoadFinishedEventArgs> INavigation.FrameDocumentLoadFinished
        {
            add
            {
                FrameDocumentLoadFinished += value;
                Commands.WhenFrameDocumentLoadFinished.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenFrameDocumentLoadFinished.Unsubscribe(ref FrameDocumentLoadFinished, value);
            }
        }

        private event EventHandler<FrameLoadFinishedEventArgs> FrameLoadFinished;

        /// <summary>
        /// FrameLoadFinished also holds a mandatory count, because its callback completes loading
        /// results.
        /// </summary>
        event EventHandler<FrameLoadFinishedEventArgs> INavigation.FrameLoadFinished
        {
            add
            {
                FrameLoadFinished += value;
                Commands.WhenFrameLoadFinished.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenFrameLoadFinished.Unsubscribe(ref FrameLoadFinished, value);
            }
        }

        private event EventHandler<FrameLoadFailedEventArgs> FrameLoadFailed;

        /// <summary>
        /// FrameLoadFailed also holds a mandatory count, because its callback sets failed or
        /// stopped results.
        /// </summary>
        event EventHandler<FrameLoadFailedEventArgs> INavigation.FrameLoadFailed
        {
            add
            {
                FrameLoadFailed += value;
                Commands.WhenFrameLoadFailed.SubscriptionCount += 1;
            }
            remove
            {
                Commands.WhenFrameLoadFailed.Unsubscribe(ref FrameLoadFailed, value);
            }
        }

        /// <summary>
        /// Builds commands bound to browser.Id on the given connection and a fresh callbacks
        /// object. The body then wires this instance in as the callback target.
        /// </summary>
        internal NavigationControllerRpcService(IBrowserImpl                  browser,
                                                IConnection                   connection
        )
            : base(connection, new NavigationCommands(connection, browser.Id), new NavigationCallbacks(), true)
        {
            loadRequestsQueue = new LoadRequestsQueue("Browser", browser.Id);
            loadResultTaskFactoryProvider = new EventTaskFactoryProvider("LoadResult");
            // Both providers must exist before EnableMandatoryCallbacks runs below, since it
            // assigns navigationEventsTaskFactoryProvider to the callbacks.
            navigationEventsTaskFactoryProvider = new EventTaskFactoryProvider("Navigation Events");
            Browser = browser;
            // Routes incoming callback messages to the When* and On* methods of this instance.
            Callbacks.Implementation = this;
            DefaultTimeout = TimeSpan.FromSeconds(100);
            // Subscribes the callbacks that the load-result path depends on, whatever user
            // handlers are later added or removed.
            EnableMandatoryCallbacks();
        }

        /// <summary>
        /// Blocking round trip; GoBack calls this first to decide whether to send a command at all.
        /// </summary>
        public bool CanGoBack() => Commands.CanGoBack(Browser.Id).WaitResult().Value;

        public bool CanGoForward() => Commands.CanGoForward(Browser.Id).WaitResult().Value;

        public INavigationEntry EntryAt(int index)
        {
            // The bounds passed are 0 and EntryCount - 1, where EntryCount is itself an RPC call.
            // With 3 entries they are 0 and 2; with no entries the upper bound is -1.
            Validations.Integer.InRange(index, 0, EntryCount - 1, nameof(index));
            // The cast to uint follows the range check, so a negative index never reaches it. The
            // same index is passed on so the public entry knows its position.
            return Commands.GetEntry(new Index { BrowserId = Browser.Id, Value = (uint) index }).WaitResult()
                           .ToPublicNavigationEntry(index);
        }

        public Task<NavigationResult> GoBack()
        {
            // When the browser reports no back entry, this returns an already completed Failed
            // result, with no command sent and nothing queued.
            if (!CanGoBack())
            {
                return Task.FromResult(new NavigationResult(LoadResult.Failed));
            }

            // The command is passed as a delegate, so the queue, not this method, decides when it
            // is sent; the method name is passed as the request's label.
            return loadRequestsQueue.CreateLoadingTask(() => Commands.GoBack(Browser.Id), DefaultTimeout,
                                                       nameof(GoBack));
        }

        public Task<NavigationResult> GoForward()
        {
            // Mirrors GoBack: a Failed result comes back at once when there is no forward entry.
            if (!CanGoForward())
            {
                return Task.FromResult(new NavigationResult(LoadResult.Failed));
            }

            return loadRequestsQueue.CreateLoadingTask(() => Commands.GoForward(Browser.Id), DefaultTimeout,
                                                       nameof(GoForward));
        }

        public Task<NavigationResult> GoTo(int index)
        {
            // Unlike GoBack and GoForward there is no Can* check; the range check on the index
            // takes its place.
            Validations.Integer.InRange(index, 0, EntryCount - 1, nameof(index));
            // Built outside the lambda, so the queue's delegate reuses this one request object.
            var indexImpl = new Index { BrowserId = Browser.Id, Value = (uint) index };
            return loadRequestsQueue.CreateLoadingTask(() => Commands.GoToEntry(indexImpl), DefaultTimeout, nameof(GoTo));
        }

        public Task<NavigationResult> LoadUrl(string url)
        {
            // Null, empty or whitespace-only URLs are rejected before any parameters or command
            // are built.
            Validations.String.NotNullOrWhitespace(url, nameof(url));
            var parameters = new LoadUrlParameters(url);
            return ExecuteLoadUrlCommand(parameters, DefaultTimeout);
        }

        public Task<NavigationResult> LoadUrl(string url, TimeSpan timeout)
        {
            // Same as the overload above, but the caller's timeout replaces DefaultTimeout.
            Validations.String.NotNullOrWhitespace(url, nameof(url));
            var parameters = new LoadUrlParameters(url);
            return ExecuteLoadUrlCommand(parameters, timeout);
        }

        public Task<NavigationResult> LoadUrl(LoadUrlParameters parameters)
        {
            // Only null is checked here; the URL inside the parameters is not validated by this
            // overload.
            Validations.Object.NotNull(parameters, nameof(parameters));
            return ExecuteLoadUrlCommand(parameters, DefaultTimeout);
        }

        public Task<NavigationResult> LoadUrl(LoadUrlParameters parameters, TimeSpan timeout)
        {
            Validations.Object.NotNull(parameters, nameof(parameters));
            return ExecuteLoadUrlCommand(parameters, timeout);
        }

        /// <summary>
        /// Called when the other side asks for HTTP error page content. The handler's ErrorHtml is
        /// passed back, and is null when no handler is set or the handler returns null.
        /// </summary>
        public ShowHttpErrorPage.Types.Response OnShowHttpErrorPage(ShowHttpErrorPage.Types.Request request)
        {
            // The status arrives as an int and is cast directly, so values with no named
            // HttpStatusCode member still pass through unchanged.
            var parameters = new ShowHttpErrorPageParameters(this, request.Url, ToHttpStatusCode(request.HttpStatus));
            var response = showHttpErrorPageHandler?.Handle(parameters);
            var result = new ShowHttpErrorPage.Types.Response
                         {
                                 ErrorHtml = response?.ErrorHtml
                         };
            return result;
        }

        public ShowNetErrorPage.Types.Response OnShowNetErrorPage(ShowNetErrorPage.Types.Request request)
        {
            // Converts the wire error to the public NetError before the handler sees it.
            var parameters = new ShowNetErrorPageParameters(this, request.Url, request.Error.ToPublic());
            var response = showNetErrorPageHandler?.Handle(parameters);
            var result = new ShowNetErrorPage.Types.Response
                         {
                                 ErrorHtml = response?.ErrorHtml
                         };
            return result;
        }

        /// <summary>
        /// Asks the handler whether a navigation should go ahead, passing the request flags through
        /// unchanged.
        /// </summary>
        public StartNavigation.Types.Response OnStartNavigation(StartNavigation.Types.Request request)
        {
            var result = new StartNavigation.Types.Response();
            var parameters = new StartNavigationParameters(this, request.Url, request.Redirect, request.IsMainFrame,
                                                           request.HasUserGesture, request.IsPost,
                                                           request.IsExternalProtocol);
            var response = startNavigationHandler?.Handle(parameters);
            // A missing handler or a null response both give Ignore false, so the navigation is
            // not blocked.
            result.Ignore = response?.IsIgnored ?? false;
            return result;
        }

        public Task<NavigationResult> Reload()
        {
            // The four reload methods differ only in the IgnoreCache and CheckForRepost flags and
            // the label, and all are queued with DefaultTimeout.
            var request = new ReloadRequest { BrowserId = Browser.Id };
            return loadRequestsQueue.CreateLoadingTask(() => Commands.Reload(request), DefaultTimeout, nameof(Reload));
        }

        public Task<NavigationResult> ReloadAndCheckForRepost()
        {
            // CheckForRepost alone is set here, and IgnoreCache keeps its default.
            var request = new ReloadRequest
                          {
                                  BrowserId       = Browser.Id,
                                  CheckForRepost = true
                          };
            return loadRequestsQueue.CreateLoadingTask(() => Commands.Reload(request), DefaultTimeout,
                                                       nameof(ReloadAndCheckForRepost));
        }

        public Task<NavigationResult> ReloadIgnoringCache()
        {
            var request = new ReloadRequest
                          {
                                  BrowserId   = Browser.Id,
                                  IgnoreCache = true
                          };
            return loadRequestsQueue.CreateLoadingTask(() => Commands.Reload(request), DefaultTimeout,
                                                       nameof(ReloadIgnoringCache));
        }

        public Task<NavigationResult> ReloadIgnoringCacheAndCheckForRepost()
        {
            var request = new ReloadRequest
                          {
                                  BrowserId   = Browser.Id,
                                  IgnoreCache = true,
                                  CheckForRepost = true
                          };
            return loadRequestsQueue.CreateLoadingTask(() => Commands.Reload(request), DefaultTimeout,
                                                       nameof(ReloadIgnoringCacheAndCheckForRepost));
        }

        /// <summary>
        /// The work, including the index range check, is done in RemoveEntryAtIndex.
        /// </summary>
        public bool RemoveEntryAt(int index)
        {
            return RemoveEntryAtIndex(index);
        }

        public void Stop()
        {
            // Nothing here waits on the command's result; any effect on pending loads has to come
            // back through the callbacks.
            Commands.Stop(Browser.Id);
        }

        public void WhenFrameDocumentLoadFinished(FrameDocumentLoadFinished request)
        {
            // Here the frame is resolved inside the event task, so the lookup runs on the event
            // thread rather than the thread that delivered the callback.
            EventTaskFactory.StartNew(() =>
                                      {
                                          IFrame frame = Browser.Frames.GetById(request.FrameId);
                                          FrameDocumentLoadFinished?.Invoke(this,
                                                                            new FrameDocumentLoadFinishedEventArgs(
                                                                                    frame, this));
                                      });
        }

        public void WhenFrameLoadFailed(FrameLoadFailed request)
        {
            // The timestamp is taken when the callback arrives, before any task is queued, so a
            // result is dated by its arrival rather than by when the result task happens to run.
            long ticks = LoadRequestsQueue.GetTimestamp();
            // The frame is resolved right away on the delivering thread and captured by both tasks
            // below.
            IFrameImpl frame = Browser.Frames.GetById(request.FrameId);
            LoadResultTaskFactory.StartNew(() =>
                                           {
                                               // Aborted maps to Stopped and every other error to
                                               // Failed; either way the error itself is kept in the
                                               // result, e.g. Aborted gives Stopped with
                                               // NetError.Aborted.
                                               LoadResult result = request.Error.ToPublic() == NetError.Aborted
                                                               ? LoadResult.Stopped
                                                               : LoadResult.Failed;
                                               SetFrameLoadingResult(frame,
                                                                     new NavigationResult(result,
                                                                         request.Error.ToPublic()),
                                                                     nameof(FrameLoadFailed), ticks);
                                           }
                );

            // The event goes on a different factory from the result task above, so nothing here
            // orders listeners relative to the result being set.
            EventTaskFactory.StartNew(() =>
                                      {
                                          FrameLoadFailed?.Invoke(this, new FrameLoadFailedEventArgs(frame, this,
                                                                      request.Error.ToPublic(), request.Url));
                                      });
        }

        public void WhenFrameLoadFinished(FrameLoadFinished request)
        {
            long ticks = LoadRequestsQueue.GetTimestamp();
            IFrameImpl frame = Browser.Frames.GetById(request.FrameId);
            // A finished frame load always counts as Completed; SetFrameLoadingResult skips a
            // missing or disposed frame.
            LoadResultTaskFactory.StartNew(() =>
                                           {
                                               SetFrameLoadingResult(frame,
                                                                     new NavigationResult(LoadResult.Completed),
                                                                     nameof(FrameLoadFinished), ticks);
                                           }
                );

            EventTaskFactory.StartNew(() =>
                                      {
                                          FrameLoadFinished?.Invoke(this,
                                                                    new FrameLoadFinishedEventArgs(frame, this,
                                                                                                   request.Url));
                                      });
        }

        public void WhenLoadFinished(LoadFinished request)
        {
            // Only the event is raised here; this callback sets no loading result even though it
            // is subscribed as mandatory.
            EventTaskFactory.StartNew(() =>
                                      {
                                          LoadFinished?.Invoke(this, new LoadFinishedEventArgs(this));
                                      });
        }

        public void WhenLoadProgressChanged(LoadProgressChanged request)
        {
            EventTaskFactory.StartNew(() =>
                                      {
                                          // The progress value from the request is passed to
                                          // listeners unchanged.
                                          LoadProgressChanged?.Invoke(this,
                                                                      new LoadProgressChangedEventArgs(
                                                                              request.Progress, this));
                                      });
        }

        public void WhenLoadStarted(LoadStarted request)
        {
            // Only raises the event; loading start for the queue is signalled from
            // WhenNavigationStarted, not from here.
            EventTaskFactory.StartNew(() => { LoadStarted?.Invoke(this, new LoadStartedEventArgs(this)); });
        }

        public void WhenNavigationFinished(NavigationFinished request)
        {
            // As in the frame callbacks, the time and the frame are taken on arrival. The
            // main-frame flag comes from the request, not from the frame.
            long ticks = LoadRequestsQueue.GetTimestamp();
            IFrameImpl frame = Browser.Frames.GetById(request.FrameId);
            var isMainFrame = request.IsMainFrame;
            LoadResultTaskFactory.StartNew(() =>
                                           {
                                               NavigationResult result = null;
                                               var cause = nameof(NavigationFinished);
                                               // The order of the checks decides the result. A
                                               // committed error page gives Failed even when the
                                               // error is Aborted: with Committed and ErrorPage
                                               // both true and error Aborted, the result is Failed,
                                               // not Stopped.
                                               if (request.Committed && request.ErrorPage)
                                               {
                                                   result = new NavigationResult(LoadResult.Failed,
                                                                                 request.Error.ToPublic());
                                                   // The suffix records which branch fired, e.g.
                                                   // "NavigationFinished(Committed == true && ErrorPage
                                                   // == true)".
                                                   cause += "(Committed == true && ErrorPage == true)";
                                               }
                                               else if (request.Error.ToPublic() == NetError.Aborted)
                                               {
                                                   result = new NavigationResult(LoadResult.Stopped);
                                                   cause += "(Error == NetError.Aborted)";
                                               }
                                               else if (request.Committed && request.SameDocument)
                                               {
                                                   result = new NavigationResult(LoadResult.Completed);
                                                   cause += "(Committed == true && SameDocument == true)";
                                               }

                                               // Any other case, such as a committed cross-document
                                               // navigation with no error page, leaves result null;
                                               // the result is then left to WhenFrameLoadFinished
                                               // or WhenFrameLoadFailed.
                                               if (result != null)
                                               {
                                                   // Unlike SetFrameLoadingResult, this tolerates a
                                                   // null frame but does not check IsDisposed. The
                                                   // queue below is still updated when the frame is
                                                   // null.
                                                   frame?.SetLoadingResult(result, cause, ticks);

                                                   // Uses the request's IsMainFrame flag, so the queue
                                                   // gets the result even if the frame could not be
                                                   // resolved.
                                                   if (isMainFrame)
                                                   {
                                                       loadRequestsQueue.SetLoadingResult(result, cause, ticks);
                                                   }
                                               }
                                           }
                );

            EventTaskFactory.StartNew(() =>
                                      {
                                          // The event carries the raw request fields, whichever
                                          // result branch ran above.
                                          NavigationFinished?.Invoke(this, new NavigationFinishedEventArgs(this,
                                              request.Url, request.SameDocument, request.ServerRedirect,
                                              request.Committed, request.ErrorPage, frame, request.Error.ToPublic(),
                                              request.HttpStatus));
                                      });
        }

        public void WhenNavigationRedirected(NavigationRedirected request)
        {
            EventTaskFactory.StartNew(() =>
                                      {
                                          NavigationRedirected?.Invoke(this, new NavigationRedirectedEventArgs(this,
                                              request.DestinationUrl));
                                      });
        }

        public void WhenNavigationStarted(NavigationStarted request)
        {
            // Captured once, so the queue step and the event task use the same value.
            var isMainFrame = request.IsMainFrame;

            if (isMainFrame)
            {
                // Runs inline on the delivering thread, ahead of the event task, and only
                // main-frame navigations tell the queue that loading has started.
                loadRequestsQueue.StartLoading();
            }

            EventTaskFactory.StartNew(() =>
                                      {
                                          NavigationStarted?.Invoke(this,
                                                                    new NavigationStartedEventArgs(this, request.Url,
                                                                        request.SameDocument, isMainFrame));
                                      });
        }

        public void WhenNavigationStopped(NavigationStopped request)
        {
            EventTaskFactory.StartNew(() =>
                                      {
                                          NavigationStopped?.Invoke(this, new NavigationStoppedEventArgs(this));
                                      });
        }

        /// <summary>
        /// Pending loads are cancelled first, so callers waiting on them are released before the
        /// callbacks that could complete them are detached.
        /// </summary>
        protected override void PerformDisposing()
        {
            loadRequestsQueue?.CancelAll();
            loadResultTaskFactoryProvider?.Dispose();
            startNavigationHandler = null;
            // Clearing the backing delegates drops every user handler at once, without going
            // through the per-handler Unsubscribe path.
            LoadStarted = null;
            LoadFinished = null;
            NavigationStarted = null;
            NavigationFinished = null;
            NavigationStopped = null;
            NavigationRedirected = null;
            FrameDocumentLoadFinished = null;
            FrameLoadFinished = null;
            FrameLoadFailed = null;
            // Runs before navigationEventsTaskFactoryProvider is disposed, so the callbacks drop
            // their reference to it first.
            DisableMandatoryCallbacks();
            navigationEventsTaskFactoryProvider?.Dispose();
            // The base class cleanup runs last, after this class's own resources are released.
            base.PerformDisposing();
        }

        /// <summary>
        /// Undoes EnableMandatoryCallbacks by removing its one count per callback and detaching the
        /// provider. Any exception is logged and swallowed, so disposal still reaches
        /// base.PerformDisposing.
        /// </summary>
        private void DisableMandatoryCallbacks()
        {
            try
            {
                Commands.WhenFrameLoadFailed.SubscriptionCount -= 1;
                Commands.WhenFrameLoadFinished.SubscriptionCount -= 1;
                Commands.WhenNavigationStarted.SubscriptionCount -= 1;
                Commands.WhenNavigationFinished.SubscriptionCount -= 1;
                Commands.WhenLoadFinished.SubscriptionCount -= 1;

                Commands.WhenFrameLoadFailed.EventTaskFactoryProvider = null;
                Commands.WhenFrameLoadFinished.EventTaskFactoryProvider = null;
                Commands.WhenNavigationStarted.EventTaskFactoryProvider = null;
                Commands.WhenNavigationFinished.EventTaskFactoryProvider = null;
                Commands.WhenLoadFinished.EventTaskFactoryProvider = null;
            }
            catch (Exception e)
            {
                LoggerProvider.GetBrowserLogger().Severe("Failed to unsubscribe from NavigationController events", e);
            }
        }

        /// <summary>
        /// Subscribes the five callbacks with one extra count each, so the load-result path keeps
        /// receiving them with no user handlers. Each provider is assigned before its count is
        /// raised.
        /// </summary>
        private void EnableMandatoryCallbacks()
        {
            Commands.WhenFrameLoadFailed.EventTaskFactoryProvider = navigationEventsTaskFactoryProvider;
            Commands.WhenFrameLoadFinished.EventTaskFactoryProvider = navigationEventsTaskFactoryProvider;
            Commands.WhenNavigationStarted.EventTaskFactoryProvider = navigationEventsTaskFactoryProvider;
            Commands.WhenNavigationFinished.EventTaskFactoryProvider = navigationEventsTaskFactoryProvider;
            Commands.WhenLoadFinished.EventTaskFactoryProvider = navigationEventsTaskFactoryProvider;

            Commands.WhenFrameLoadFailed.SubscriptionCount += 1;
            Commands.WhenFrameLoadFinished.SubscriptionCount += 1;
            Commands.WhenNavigationStarted.SubscriptionCount += 1;
            Commands.WhenNavigationFinished.SubscriptionCount += 1;
            Commands.WhenLoadFinished.SubscriptionCount += 1;
        }

        private Task<NavigationResult> ExecuteLoadUrlCommand(LoadUrlParameters parameters, TimeSpan timeout)
        {
            // The BrowserId and timeout are filled in after conversion, so any values produced by
            // ToLoadUrlParams are overwritten.
            LoadRequest request = parameters.ToLoadUrlParams();
            request.BrowserId = Browser.Id;
            // The timeout is sent as whole seconds using Math.Round's default midpoint-to-even
            // rule: 1.6 s gives 2, 0.4 s gives 0, and 2.5 s gives 2.
            request.TimeoutInSeconds = (long) Math.Round(timeout.TotalSeconds);
            // Loading a URL does not go through loadRequestsQueue. The reply is converted on the
            // navigation events thread, after the events that arrived before it, so a load started
            // next never takes their results for its own; a faulted command rethrows when
            // t.Result is read.
            return Commands.Load(request)
                           .ContinueWith(t => t.Result.ToLoadResult(),
                                         navigationEventsTaskFactoryProvider.EventTaskFactory.Scheduler);
        }

        private INavigationEntry GetCurrentEntry()
        {
            // The index is read first, then the entry at that index is fetched in a second
            // blocking call.
            var index = GetCurrentIndex();
            NavigationEntry entry = Commands
                                    .GetEntry(new Index { BrowserId = Browser.Id, Value = (uint) index })
                                    .WaitResult();

            return entry.ToPublicNavigationEntry(index);
        }

        private int GetCurrentIndex()
        {
            return Commands.GetCurrentIndex(Browser.Id).WaitResult().Value;
        }

        private int GetEntryCount()
        {
            // The size reply is cast to int for the public count.
            return (int) Commands.GetSize(Browser.Id).WaitResult().Value;
        }

        private bool RemoveEntryAtIndex(int index)
        {
            // Uses the same bounds as EntryAt, 0 to EntryCount - 1, before casting the index to
            // uint.
            Validations.Integer.InRange(index, 0, EntryCount - 1, nameof(index));
            var result = Commands.RemoveEntry(new Index { BrowserId = Browser.Id, Value = (uint) index })
                                 .WaitResult().Value;
            return result;
        }

        /// <summary>
        /// Shared by the frame load callbacks. A null or disposed frame is skipped entirely, and a
        /// main frame's result is also passed to the queue.
        /// </summary>
        private void SetFrameLoadingResult(IFrameImpl frame, NavigationResult loadResult, string cause, long ticks)
        {
            if (frame == null || frame.IsDisposed)
            {
                return;
            }

            // IsMain is read from the frame here, unlike WhenNavigationFinished, which uses the
            // request's flag.
            bool isMainFrame = frame.IsMain;
            frame.SetLoadingResult(loadResult, cause, ticks);

            if (isMainFrame)
            {
                // The queue's cause gets an extra "(IsMain == true)" suffix, e.g.
                // "FrameLoadFinished(IsMain == true)".
                loadRequestsQueue.SetLoadingResult(loadResult, cause + "(IsMain == true)", ticks);
            }
        }

        /// <summary>
        /// A plain enum cast, so any int is accepted and none is rejected.
        /// </summary>
        private static HttpStatusCode ToHttpStatusCode(int statusCode)
        {
            return (HttpStatusCode) statusCode;
        }
    }
}
