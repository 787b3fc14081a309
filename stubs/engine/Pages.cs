// Stand-in for the engine process (see Program.cs): the page model of its browsers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using DotNetBrowser.Browser.Dialogs.Internal.Rpc;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Navigation.Internal.Rpc;
using DotNetBrowser.Net.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;
using Jint;
using Jint.Native;
using Jint.Runtime;
using Jint.Runtime.Interop;
using JsValue = Jint.Native.JsValue;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The browsers of the engine: per browser its size, URL, title and history, and its main frame
    /// with the page's AngleSharp document and the Jint engine that runs the page's scripts. A load
    /// fires the navigation and load events in the engine's order and calls back into the library
    /// for navigation, JavaScript dialogs, form reposts, external applications, popups and console
    /// messages.
    /// </summary>
    internal sealed class Pages
    {
        private const string Navigation = "rpc.Navigation";

        private static readonly ConditionalWeakTable<IDocument, FrameState> Documents =
            new ConditionalWeakTable<IDocument, FrameState>();

        private readonly object sync = new object();
        private readonly Dictionary<BrowserId, BrowserState> browsers = new Dictionary<BrowserId, BrowserState>();
        private readonly int port;
        private readonly Dispatcher dispatcher;
        private readonly string userAgent;
        private int lastRenderProcessId;

        private readonly DialogsService dialogs;
        private readonly NetworkService network;

        public Pages(Dispatcher dispatcher, int port, string userAgent)
        {
            this.dispatcher = dispatcher;
            this.port = port;
            this.userAgent = userAgent;
            dialogs = new DialogsService(dispatcher.Streams);
            network = new NetworkService(dispatcher);
        }

        /// <summary>
        /// The frame whose page a document is.
        /// </summary>
        public static FrameState FrameOf(IDocument document) => Documents.TryGetValue(document, out FrameState frame) ? frame : null;

        public Streams Streams => dispatcher.Streams;

        public NetworkService Network => network;

        /// <summary>
        /// Raised when a frame has its new document and script engine, before the page's scripts run.
        /// </summary>
        public event Action<FrameState> DocumentCreated;

        /// <summary>
        /// Raised after the view of a browser changed its size.
        /// </summary>
        public event Action<BrowserState> Resized;

        public void OnResized(BrowserState browser) => Resized?.Invoke(browser);

        public BrowserState Create(ProfileId profile)
        {
            var browser = new BrowserState(new BrowserId { Uuid = Guid.NewGuid().ToString() }, profile) { UserAgent = userAgent };
            lock (sync)
            {
                browsers.Add(browser.Id, browser);
            }

            return browser;
        }

        /// <summary>
        /// An unknown id fails the call.
        /// </summary>
        public BrowserState Find(BrowserId id)
        {
            lock (sync)
            {
                return browsers[id];
            }
        }

        /// <summary>
        /// A frame of any browser: a main frame or the frame of an iframe. An unknown id fails the call.
        /// </summary>
        public FrameState FindFrame(FrameId id)
        {
            lock (sync)
            {
                return browsers.Values.SelectMany(browser => browser.Frames()).First(frame => frame.Id.Equals(id));
            }
        }

        /// <summary>
        /// Closes a browser: its beforeunload handler may keep it open when <paramref name="fireBeforeUnload"/>.
        /// </summary>
        public bool Close(BrowserState browser, bool fireBeforeUnload)
        {
            lock (browser)
            {
                if (fireBeforeUnload && !ConfirmUnload(browser, false))
                {
                    return false;
                }

                lock (sync)
                {
                    browsers.Remove(browser.Id);
                }
            }

            Streams.Push("rpc.Browser", "WhenBrowserClosed", browser.Id, new BrowserClosed { BrowserId = browser.Id });
            return true;
        }

        /// <summary>
        /// Loads a URL into the browser as a new history entry (or in place of the current one).
        /// </summary>
        public LoadResponse Load(BrowserState browser, string url, bool replace = false)
        {
            lock (browser)
            {
                return Navigate(browser, url, replace ? browser.Index : browser.Index + 1, true, false);
            }
        }

        /// <summary>
        /// Loads a URL into the document of an iframe's frame alone: the history stays.
        /// </summary>
        public void LoadFrame(FrameState frame, string url)
        {
            lock (frame.Browser)
            {
                Navigate(frame.Browser, url, frame.Browser.Index, false, false, frame);
            }
        }

        /// <summary>
        /// Reloads the current entry; a page loaded with POST data is posted again, after the library
        /// agrees to it when <paramref name="checkForRepost"/>.
        /// </summary>
        public LoadResponse Reload(BrowserState browser, bool checkForRepost)
        {
            lock (browser)
            {
                if (browser.Index < 0)
                {
                    return new LoadResponse { Error = NetError.Aborted };
                }

                HistoryEntry entry = browser.History[browser.Index];
                if (entry.PostData != null && checkForRepost && Streams.Call("rpc.Dialogs", "OnBeforeFormRepost",
                        new BeforeFormRepost
                        {
                            Target = browser.Id,
                            Request = new BeforeFormRepost.Types.Request
                            {
                                Title = "Send the form again?",
                                Message = "This page was loaded with data you sent. Reloading it sends that data again, " +
                                          "which may repeat an action such as a payment.",
                                RepostActionText = "Send again",
                                CancelActionText = "Cancel"
                            }
                        })?.Response?.Repost != true)
                {
                    return Abort(browser, entry.Url);
                }

                network.Prepare(browser.Id, entry.PostData, Enumerable.Empty<HttpHeader>());
                return Navigate(browser, entry.Url, browser.Index, false, true);
            }
        }

        /// <summary>
        /// Goes to a history entry, which keeps the entries after it.
        /// </summary>
        public LoadResponse GoTo(BrowserState browser, int index)
        {
            lock (browser)
            {
                return index < 0 || index >= browser.History.Count
                    ? new LoadResponse { Error = NetError.Aborted }
                    : Navigate(browser, browser.History[index].Url, index, false, false);
            }
        }

        /// <summary>
        /// Ends a main frame navigation that did not commit, as aborted: the page stays.
        /// </summary>
        private LoadResponse Abort(BrowserState browser, string url)
        {
            Push(browser, "WhenNavigationFinished", new NavigationFinished
            {
                BrowserId = browser.Id, FrameId = browser.MainFrame.Id, Url = url, Error = NetError.Aborted, IsMainFrame = true
            });
            return new LoadResponse { Error = NetError.Aborted };
        }

        /// <summary>
        /// Loads into the main frame, or into the frame of an iframe when <paramref name="child"/> is given.
        /// </summary>
        private LoadResponse Navigate(BrowserState browser, string url, int index, bool newEntry, bool reload,
            FrameState child = null)
        {
            EnsureMainFrame(browser);
            browser.Loading = new CancellationTokenSource();
            if (child == null && browser.Index >= 0 && !ConfirmUnload(browser, reload))
            {
                Push(browser, "WhenNavigationStopped", new NavigationStopped { BrowserId = browser.Id });
                return Abort(browser, url);
            }

            FrameState frame = child ?? browser.MainFrame;
            Push(browser, "WhenNavigationStarted",
                new NavigationStarted { BrowserId = browser.Id, Url = url, IsMainFrame = child == null });
            StartNavigation answer = Streams.Call(Navigation, "OnStartNavigation", new StartNavigation
            {
                Target = browser.Id,
                Request = new StartNavigation.Types.Request { Url = url, IsMainFrame = child == null }
            });
            if (answer?.Response?.Ignore == true)
            {
                Push(browser, "WhenNavigationFinished", new NavigationFinished
                {
                    BrowserId = browser.Id, FrameId = frame.Id, Url = url, Error = NetError.Aborted, IsMainFrame = child == null
                });
                return new LoadResponse { Error = NetError.Aborted };
            }

            Push(browser, "WhenLoadStarted", new LoadStarted { BrowserId = browser.Id });
            Content content = Fetch(browser, url);
            url = content.Url ?? url;
            if (content.Error == NetError.Aborted)
            {
                // Stopped (rpc.Navigation/Stop): the page stays.
                Push(browser, "WhenNavigationStopped", new NavigationStopped { BrowserId = browser.Id });
            }
            else if (content.Error == NetError.UnknownUrlScheme)
            {
                // A scheme that no loader and no interceptor serves belongs to an external application: the
                // library is asked whether to open it, and the page stays. The stand-in launches nothing on
                // "open" (it has no such applications, and the machine may have none).
                Streams.Call("rpc.Dialogs", "OnOpenExternalApp", new OpenExternalApp
                {
                    Target = browser.Id,
                    Request = new OpenExternalApp.Types.Request
                    {
                        Title = "Open an external application?",
                        Message = "This page wants to open an application for this link.",
                        OpenActionText = "Open",
                        CancelActionText = "Cancel",
                        Url = url
                    }
                });
            }

            if (content.Error is NetError.Aborted or NetError.UnknownUrlScheme)
            {
                LoadResponse aborted = Abort(browser, url);
                Push(browser, "WhenLoadFinished", new LoadFinished { BrowserId = browser.Id });
                return aborted;
            }

            string html = content.Html;
            if (content.Error != NetError.Ok)
            {
                ShowNetErrorPage page = Streams.Call(Navigation, "OnShowNetErrorPage", new ShowNetErrorPage
                {
                    Target = browser.Id,
                    Request = new ShowNetErrorPage.Types.Request { Url = url, Error = content.Error }
                });
                html = page?.Response?.ErrorHtml ?? string.Empty;
            }

            var entry = new HistoryEntry(url, content.Error == NetError.Ok ? PageType.Normal : PageType.Error,
                content.Status) { PostData = content.PostData };
            if (newEntry)
            {
                browser.History.RemoveRange(index, browser.History.Count - index);
                browser.History.Add(entry);
            }
            else if (child == null)
            {
                browser.History[index] = entry;
            }

            browser.Index = index;
            Commit(frame, url, html);
            Push(browser, "WhenNavigationFinished", new NavigationFinished
            {
                BrowserId = browser.Id, FrameId = frame.Id, Url = url, Committed = true, IsMainFrame = child == null,
                ErrorPage = content.Error != NetError.Ok, Error = content.Error, HttpStatus = content.Status
            });
            RunScripts(frame);
            entry.Title = browser.Title;
            Push(browser, "WhenFrameDocumentLoadFinished",
                new FrameDocumentLoadFinished { BrowserId = browser.Id, FrameId = frame.Id });
            if (content.Error == NetError.Ok)
            {
                var finished = new FrameLoadFinished { BrowserId = browser.Id, FrameId = frame.Id, Url = url };
                Streams.Call("rpc.Frame", "OnFinishFrameLoad", new FinishFrameLoad
                {
                    Target = frame.Id,
                    Request = new FinishFrameLoad.Types.Request { Event = finished }
                });
                Push(browser, "WhenFrameLoadFinished", finished);
            }
            else
            {
                Push(browser, "WhenFrameLoadFailed", new FrameLoadFailed
                {
                    BrowserId = browser.Id, FrameId = frame.Id, Url = url, Error = content.Error
                });
            }

            Push(browser, "WhenLoadFinished", new LoadFinished { BrowserId = browser.Id });
            return content.Error == NetError.Ok
                ? new LoadResponse { Success = new Empty() }
                : new LoadResponse { Error = content.Error };
        }

        /// <summary>
        /// The first load starts the browser's render process and creates its main frame.
        /// </summary>
        private void EnsureMainFrame(BrowserState browser)
        {
            if (browser.MainFrame != null)
            {
                return;
            }

            Channel channel = Channel.Connect(port, ConnectionType.Render, dispatcher);
            var process = new RenderProcessId();
            lock (sync)
            {
                process.Value = ++lastRenderProcessId;
            }

            Streams.Call("rpc.RenderProcesses", "OnStartRenderProcess", new StartRenderProcess
            {
                Target = browser.Id,
                Request = new StartRenderProcess.Types.Request
                {
                    Event = new RenderProcessStarted
                    {
                        BrowserId = browser.Id,
                        ConnectionId = new ConnectionId { Uuid = channel.Id },
                        RenderProcessId = process,
                        RenderProcessPid = new ProcessId { Value = Environment.ProcessId }
                    }
                }
            });
            var frame = new FrameState(this, new FrameId { Uuid = Guid.NewGuid().ToString() }, browser, process);
            lock (sync)
            {
                browser.MainFrame = frame;
            }

            Streams.Call("rpc.Frames", "OnCreateFrame", new CreateFrame
            {
                Target = browser.Id,
                Request = new CreateFrame.Types.Request
                {
                    Event = new FrameCreated
                    {
                        BrowserId = browser.Id, FrameId = frame.Id, RenderProcessId = process, IsMainFrame = true,
                        PageContextId = frame.PageContextId
                    }
                }
            });
        }

        /// <summary>
        /// Replaces the frame's document and script engine with those of the new page.
        /// </summary>
        private void Commit(FrameState frame, string url, string html)
        {
            bool first = frame.Document == null;
            PageContextId old = frame.PageContextId;
            frame.Url = url;
            frame.Document = BrowsingContext.New(Configuration.Default).OpenAsync(response => response
                .Content(html).Address(url.StartsWith("data:") ? "about:blank" : url)).Result;
            Documents.AddOrUpdate(frame.Document, frame);
            frame.Js = CreateScriptEngine(frame);
            SetTitle(frame.Browser);
            if (!first)
            {
                frame.PageContextId = new PageContextId { Uuid = Guid.NewGuid().ToString() };
                Streams.Call("rpc.Frame", "OnSwitchPageContexts", new SwitchPageContexts
                {
                    Target = frame.Id,
                    Request = new SwitchPageContexts.Types.Request { OldContextId = old, NewContextId = frame.PageContextId }
                });
            }

            DocumentCreated?.Invoke(frame);
        }

        /// <summary>
        /// The browser's title is its main frame's.
        /// </summary>
        private void SetTitle(BrowserState browser)
        {
            string title = browser.MainFrame.Document.Title ?? string.Empty;
            if (browser.Title == title)
            {
                return;
            }

            browser.Title = title;
            Streams.Push("rpc.Browser", "WhenTitleChanged", browser.Id,
                new TitleChanged { BrowserId = browser.Id, NewTitle = title });
        }

        /// <summary>
        /// Runs the page's inline scripts in document order, unless JavaScript is off in the browser's
        /// settings. An uncaught error goes to the console.
        /// </summary>
        internal void RunScripts(FrameState frame)
        {
            bool enabled = (frame.Browser.Settings.GetValueOrDefault("JavaScriptEnabled") as BoolValue)?.Value != false;
            foreach (IHtmlScriptElement script in frame.Document.Scripts.Where(s => enabled && string.IsNullOrEmpty(s.Source)))
            {
                Execute(frame, script.Text);
            }

            SetTitle(frame.Browser);
        }

        /// <summary>
        /// Runs a script in the frame's page; an uncaught error is logged to the page's console and
        /// rethrown.
        /// </summary>
        public JsValue Execute(FrameState frame, string script)
        {
            try
            {
                return frame.Js.Evaluate(script);
            }
            catch (Exception e) when (e is JavaScriptException || e is Acornima.ParseErrorException)
            {
                Console(frame, ConsoleMessageLevel.LevelError, "Uncaught " + e.Message);
                return JsValue.Undefined;
            }
        }

        internal Jint.Engine CreateScriptEngine(FrameState frame)
        {
            var js = new Jint.Engine(options => options
                .SetTypeResolver(new TypeResolver { MemberNameComparer = StringComparer.OrdinalIgnoreCase })
                .AddExtensionMethods(typeof(PageExtensions)));
            BrowserState browser = frame.Browser;
            js.SetValue("document", frame.Document);
            js.SetValue("__userAgent", browser.UserAgent);
            js.SetValue("__console", new Action<int, string>((level, message) =>
                Console(frame, (ConsoleMessageLevel) level, message)));
            js.SetValue("__alert", new Action<string>(message => Streams.Call("rpc.JsDialogs", "OnShowAlert", new ShowAlert
            {
                Target = browser.Id,
                Request = new ShowAlert.Types.Request { Title = DialogTitle(frame), Message = message, Url = frame.Url }
            })));
            js.SetValue("__confirm", new Func<string, bool>(message => Streams.Call("rpc.JsDialogs", "OnShowConfirm",
                new ShowConfirm
                {
                    Target = browser.Id,
                    Request = new ShowConfirm.Types.Request { Title = DialogTitle(frame), Message = message, Url = frame.Url }
                })?.Response?.Ok == true));
            js.SetValue("__prompt", new Func<string, string, string>((message, text) =>
            {
                ShowPrompt answer = Streams.Call("rpc.JsDialogs", "OnShowPrompt", new ShowPrompt
                {
                    Target = browser.Id,
                    Request = new ShowPrompt.Types.Request
                    {
                        Title = DialogTitle(frame), Message = message, Text = text, Url = frame.Url
                    }
                });
                return answer?.Response?.ActionCase == ShowPrompt.Types.Response.ActionOneofCase.EnterText
                    ? answer.Response.EnterText
                    : null;
            }));
            js.SetValue("__open", new Action<string, string>((url, name) => OpenPopup(browser, url, name)));
            js.SetValue("__pick", new Func<string, string, string[]>((kind, name) => dialogs.Pick(browser, kind, name)));
            PermissionService.AddTo(js, frame, Streams);
            js.Execute(@"var window = globalThis, self = globalThis, navigator = { userAgent: __userAgent };
function __text(value) { return value === undefined ? '' : String(value); }
function __log(level) { return function () { __console(level, Array.prototype.map.call(arguments, String).join(' ')); }; }
var console = { debug: __log(1), log: __log(2), info: __log(2), warn: __log(3), error: __log(4) };
function alert(message) { __alert(__text(message)); }
function confirm(message) { return __confirm(__text(message)); }
function prompt(message, text) { return __prompt(__text(message), __text(text)); }
function open(url, name) { __open(__text(url), __text(name)); return null; }
function __picked(paths) { return paths === null ? Promise.reject(new Error('The user aborted a request.')) : Promise.resolve(paths); }
function showOpenFilePicker(options) { return __picked(__pick(options && options.multiple ? 'files' : 'file', '')); }
function showSaveFilePicker(options) { return __picked(__pick('save', options ? __text(options.suggestedName) : '')); }
function showDirectoryPicker() { return __picked(__pick('folder', '')); }");
            return js;
        }

        private static string DialogTitle(FrameState frame)
        {
            return Uri.TryCreate(frame.Url, UriKind.Absolute, out Uri uri) && uri.Host.Length > 0
                ? uri.Host + " says"
                : "This page says";
        }

        private void Console(FrameState frame, ConsoleMessageLevel level, string message)
        {
            Streams.Push("rpc.Browser", "WhenConsoleMessageReceived", frame.Browser.Id, new ConsoleMessageReceived
            {
                BrowserId = frame.Browser.Id,
                ConsoleMessage = new ConsoleMessage { Level = level, Message = message, Source = frame.Url }
            });
        }

        /// <summary>
        /// Asks the library whether to leave the page when it has a beforeunload handler that wants
        /// to be asked.
        /// </summary>
        private bool ConfirmUnload(BrowserState browser, bool reload)
        {
            FrameState frame = browser.MainFrame;
            JsValue handler = frame?.Js?.GetValue("onbeforeunload");
            if (handler == null || !(handler is Jint.Native.Function.Function))
            {
                return true;
            }

            JsValue unloadEvent = frame.Js.Evaluate("({ type: 'beforeunload', returnValue: '' })");
            JsValue result = frame.Js.Invoke(handler, unloadEvent);
            bool ask = (!result.IsUndefined() && !result.IsNull()) ||
                       unloadEvent.AsObject().Get("returnValue").ToString().Length > 0;
            if (!ask)
            {
                return true;
            }

            BeforeUnload answer = Streams.Call("rpc.JsDialogs", "OnBeforeUnload", new BeforeUnload
            {
                Target = browser.Id,
                Request = new BeforeUnload.Types.Request
                {
                    Title = reload ? "Reload site?" : "Leave site?",
                    Message = "Changes that you made may not be saved.",
                    StayActionText = "Cancel",
                    LeaveActionText = reload ? "Reload" : "Leave",
                    Reload = reload
                }
            });
            return answer?.Response?.Unload ?? true;
        }

        /// <summary>
        /// window.open: the library decides whether to create the popup, then gets its browser, which
        /// loads the URL.
        /// </summary>
        private void OpenPopup(BrowserState opener, string url, string name)
        {
            CreatePopup answer = Streams.Call("rpc.PopupCreator", "OnCreatePopup", new CreatePopup
            {
                Target = opener.Id,
                Request = new CreatePopup.Types.Request { TargetUrl = url, TargetName = name }
            });
            if (answer?.Response?.ActionCase != CreatePopup.Types.Response.ActionOneofCase.Create)
            {
                return;
            }

            BrowserState popup = Create(opener.Profile);
            popup.Width = opener.Width;
            popup.Height = opener.Height;
            Task.Run(() =>
            {
                Streams.Call("rpc.PopupCreator", "OnOpenPopup", new OpenPopup
                {
                    Target = opener.Id,
                    Request = new OpenPopup.Types.Request
                    {
                        PopupBrowserId = popup.Id,
                        InitialBounds = new DotNetBrowser.Ui.Internal.Rpc.Rect
                        {
                            Origin = new DotNetBrowser.Ui.Internal.Rpc.Point(),
                            Size = new DotNetBrowser.Ui.Internal.Rpc.Size { Width = popup.Width, Height = popup.Height }
                        },
                        ScaleFactor = 1
                    }
                });
                Load(popup, url.Length == 0 ? "about:blank" : url);
            });
        }

        private void Push(BrowserState browser, string method, Google.Protobuf.IMessage message)
        {
            Streams.Push(Navigation, method, browser.Id, message);
        }

        /// <summary>
        /// Reads a page: about:blank, data:, file: and http: on loopback. Any other host is not
        /// resolved.
        /// </summary>
        private Content Fetch(BrowserState browser, string url)
        {
            if (url == "about:blank")
            {
                return new Content(string.Empty, 0, NetError.Ok);
            }

            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                return new Content(null, 0, NetError.InvalidUrl);
            }

            try
            {
                switch (uri.Scheme)
                {
                    case "data":
                        return new Content(ReadData(url), 0, NetError.Ok);
                    case "file":
                        return !network.CanAccessFile(browser.Profile, uri.LocalPath)
                            ? new Content(null, 0, NetError.AccessDenied)
                            : System.IO.File.Exists(uri.LocalPath)
                            ? new Content(System.IO.File.ReadAllText(uri.LocalPath), 0, NetError.Ok)
                            : new Content(null, 0, NetError.FileNotFound);
                    default:
                        return network.Fetch(browser, uri);
                }
            }
            catch (HttpRequestException)
            {
                return new Content(null, 0, NetError.ConnectionRefused);
            }
        }

        private static string ReadData(string url) => Encoding.UTF8.GetString(DataBytes(url));

        /// <summary>
        /// The bytes a <c>data:</c> URL holds.
        /// </summary>
        public static byte[] DataBytes(string url)
        {
            int comma = url.IndexOf(',');
            string header = url.Substring(5, Math.Max(comma - 5, 0));
            string data = comma < 0 ? string.Empty : url.Substring(comma + 1);
            return header.EndsWith(";base64")
                ? Convert.FromBase64String(Uri.UnescapeDataString(data))
                : Encoding.UTF8.GetBytes(Uri.UnescapeDataString(data));
        }

        /// <summary>
        /// The media type a <c>data:</c> URL names (empty: none).
        /// </summary>
        public static string DataType(string url) => url.Substring(5).Split(';', ',')[0];

        /// <summary>
        /// A page read: its HTML, HTTP status and error, the POST data sent for it and the URL it was read
        /// from after redirects (null: the URL asked for).
        /// </summary>
        internal sealed record Content(string Html, int Status, NetError Error, UploadData PostData = null, string Url = null);
    }

    internal sealed class BrowserState
    {
        public BrowserState(BrowserId id, ProfileId profile)
        {
            Id = id;
            Profile = profile;
        }

        public BrowserId Id { get; }
        public ProfileId Profile { get; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string Title { get; set; } = string.Empty;
        public string Url => Index < 0 ? string.Empty : History[Index].Url;
        public List<HistoryEntry> History { get; } = new List<HistoryEntry>();
        public int Index { get; set; } = -1;
        public bool IsFullScreen { get; set; }
        public Dictionary<string, Google.Protobuf.IMessage> Settings { get; } = new Dictionary<string, Google.Protobuf.IMessage>();
        public FrameState MainFrame { get; set; }

        /// <summary>
        /// The user agent of the browser's loads and pages: the profile's until one is set.
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// Cancelled by rpc.Navigation/Stop: the network request of the load in progress.
        /// </summary>
        public CancellationTokenSource Loading { get; set; } = new CancellationTokenSource();

        /// <summary>
        /// The input events sent to the page and not yet applied, in the order they were sent.
        /// </summary>
        public Queue<Action<IDocument>> Input { get; } = new Queue<Action<IDocument>>();

        /// <summary>
        /// The frames of the page's iframes, kept by the frame service.
        /// </summary>
        public List<FrameState> ChildFrames { get; } = new List<FrameState>();

        /// <summary>
        /// The main frame (once the first load made it) and the frames of the page's iframes.
        /// </summary>
        public List<FrameState> Frames()
        {
            lock (ChildFrames)
            {
                return (MainFrame == null ? ChildFrames : ChildFrames.Prepend(MainFrame)).ToList();
            }
        }
    }

    internal sealed class HistoryEntry
    {
        public HistoryEntry(string url, PageType pageType, int httpStatus)
        {
            Url = url;
            PageType = pageType;
            HttpStatus = httpStatus;
            Timestamp = DateTimeOffset.UtcNow;
        }

        public string Url { get; }
        public PageType PageType { get; }
        public int HttpStatus { get; }
        public DateTimeOffset Timestamp { get; }
        public string Title { get; set; } = string.Empty;

        /// <summary>
        /// The POST data the page was loaded with (null: none), sent again when it is reloaded.
        /// </summary>
        public UploadData PostData { get; set; }
    }

    /// <summary>
    /// A frame and its page: the document parsed by AngleSharp and the Jint engine of its scripts.
    /// Both are replaced on each new document, with a new page context id.
    /// </summary>
    internal sealed class FrameState
    {
        public FrameState(Pages pages, FrameId id, BrowserState browser, RenderProcessId renderProcess)
        {
            Pages = pages;
            Id = id;
            Browser = browser;
            RenderProcess = renderProcess;
        }

        public Pages Pages { get; }
        public FrameId Id { get; }
        public BrowserState Browser { get; }
        public RenderProcessId RenderProcess { get; }
        public PageContextId PageContextId { get; set; } = new PageContextId { Uuid = Guid.NewGuid().ToString() };
        public string Url { get; set; } = string.Empty;
        public IDocument Document { get; set; }
        public Jint.Engine Js { get; set; }
    }
}
