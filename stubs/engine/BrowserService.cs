// Stand-in for the engine process (see Program.cs): its rpc.Browser, rpc.WebPage and rpc.Navigation services.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Navigation.Internal.Rpc;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.Time.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Index = DotNetBrowser.Navigation.Internal.Rpc.Index;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The browser services over the page model: browser creation (rpc.Profile/CreateBrowser),
    /// size, frames, close, the page's URL and title, saving the page, loading and the history.
    /// </summary>
    internal sealed class BrowserService
    {
        private const string Name = "rpc.Browser";
        private const string Navigation = "rpc.Navigation";
        private const string WebPage = "rpc.WebPage";
        private readonly Pages pages;

        public BrowserService(Dispatcher dispatcher, Pages pages)
        {
            this.pages = pages;
            dispatcher.Command<BrowserOptions>("rpc.Profile", "CreateBrowser", options => pages.Create(options.ProfileId).Id);

            dispatcher.Command<SetSizeRequest>(Name, "SetSize", SetSize);
            dispatcher.Command<BrowserId>(Name, "GetSize",
                id => new Size { Width = pages.Find(id).Width, Height = pages.Find(id).Height });
            dispatcher.Command<BrowserId>(Name, "GetMainFrame", id => pages.Find(id).MainFrame?.Id ?? new FrameId());
            // The focused frame is always reported as the main frame, even when an iframe holds
            // focus; a browser would report that iframe.
            dispatcher.Command<BrowserId>(Name, "GetFocusedFrame", id => pages.Find(id).MainFrame?.Id ?? new FrameId());
            dispatcher.Command<BrowserId>(Name, "GetAllFrames",
                id => new FrameIdList { FrameId = { pages.Find(id).Frames().Select(frame => frame.Id) } });
            dispatcher.Command<CloseOptions>(Name, "Close",
                options => new BoolValue { Value = pages.Close(pages.Find(options.BrowserId), options.FireBeforeunload) });
            dispatcher.Command<BrowserId>(Name, "GetRemoteDebuggingUrl", GetRemoteDebuggingUrl);
            dispatcher.Command<BrowserId>(Name, "GetUserAgent", id => new StringValue { Value = pages.Find(id).UserAgent });
            dispatcher.Command<UserAgent>(Name, "SetUserAgent", request =>
            {
                pages.Find(request.BrowserId).UserAgent = request.UserAgent_;
                return new Empty();
            });

            dispatcher.Command<BrowserId>(WebPage, "GetUrl", id => new StringValue { Value = pages.Find(id).Url });
            dispatcher.Command<BrowserId>(WebPage, "GetTitle", id => new StringValue { Value = pages.Find(id).Title });
            dispatcher.Command<SavePage>(WebPage, "Save", Save);

            dispatcher.Command<LoadRequest>(Navigation, "Load", Load);
            dispatcher.Command<LoadUrlRequest>("rpc.Frame", "LoadUrl", LoadUrl);
            dispatcher.Command<BrowserId>(Navigation, "Stop", id =>
            {
                pages.Find(id).Loading.Cancel();
                return new Empty();
            });
            dispatcher.Command<ReloadRequest>(Navigation, "Reload",
                request => Empty(pages.Reload(pages.Find(request.BrowserId), request.CheckForRepost)));
            dispatcher.Command<BrowserId>(Navigation, "CanGoBack", id => new BoolValue { Value = pages.Find(id).Index > 0 });
            dispatcher.Command<BrowserId>(Navigation, "GoBack", id => Empty(pages.GoTo(pages.Find(id), pages.Find(id).Index - 1)));
            dispatcher.Command<BrowserId>(Navigation, "CanGoForward", id => new BoolValue
            {
                Value = pages.Find(id).Index < pages.Find(id).History.Count - 1
            });
            dispatcher.Command<BrowserId>(Navigation, "GoForward",
                id => Empty(pages.GoTo(pages.Find(id), pages.Find(id).Index + 1)));
            dispatcher.Command<Index>(Navigation, "GoToEntry",
                index => Empty(pages.GoTo(pages.Find(index.BrowserId), (int) index.Value)));
            dispatcher.Command<BrowserId>(Navigation, "GetSize",
                id => new UInt32Value { Value = (uint) pages.Find(id).History.Count });
            dispatcher.Command<BrowserId>(Navigation, "GetCurrentIndex", id => new Int32Value { Value = pages.Find(id).Index });
            dispatcher.Command<Index>(Navigation, "GetEntry", GetEntry);
            dispatcher.Command<Index>(Navigation, "RemoveEntry", RemoveEntry);
        }

        private static IMessage Empty(LoadResponse response) => new Empty();

        /// <summary>
        /// A load that outlasts the request's timeout is reported as timed out and goes on. The requests
        /// after it are served meanwhile, as an engine's are while it loads.
        /// </summary>
        private IMessage Load(LoadRequest request)
        {
            BrowserState browser = pages.Find(request.BrowserId);
            pages.Network.Prepare(request.BrowserId, request.PostData, request.HttpHeader);
            Task<LoadResponse> load = Task.Run(() => pages.Load(browser, request.Url));
            Dispatcher.Release();
            return request.TimeoutInSeconds > 0 && !load.Wait(TimeSpan.FromSeconds(request.TimeoutInSeconds))
                ? new LoadResponse { TimedOut = new Empty() }
                : load.Result;
        }

        private IMessage SetSize(SetSizeRequest request)
        {
            BrowserState browser = pages.Find(request.BrowserId);
            browser.Width = request.Size.Width;
            browser.Height = request.Size.Height;
            pages.OnResized(browser);
            return new Empty();
        }

        /// <summary>
        /// The main frame loads as the browser does; an iframe's frame loads the page into its own document.
        /// </summary>
        private IMessage LoadUrl(LoadUrlRequest request)
        {
            FrameState frame = pages.FindFrame(request.FrameId);
            if (frame != frame.Browser.MainFrame)
            {
                pages.LoadFrame(frame, request.Url);
            }
            else
            {
                pages.Load(frame.Browser, request.Url);
            }

            return new Empty();
        }

        /// <summary>
        /// The DevTools page of the browser, served on the port of the remote-debugging-port switch.
        /// </summary>
        private IMessage GetRemoteDebuggingUrl(BrowserId id)
        {
            string port = Environment.GetCommandLineArgs().Select(arg => arg.Split('=', 2))
                .Where(pair => pair[0] == "--remote-debugging-port").Select(pair => pair[1]).FirstOrDefault();
            return new StringValue
            {
                Value = port == null ? string.Empty : "http://localhost:" + port + "/devtools/inspector.html?ws=localhost:" +
                                                      port + "/devtools/page/" + pages.Find(id).Id.Uuid
            };
        }

        /// <summary>
        /// Saves the page's markup; the complete type also makes the resources folder.
        /// </summary>
        private IMessage Save(SavePage request)
        {
            BrowserState browser = pages.Find(request.BrowserId);
            File.WriteAllText(request.TargetFilePath.Value, browser.MainFrame?.Document?.DocumentElement.OuterHtml ?? string.Empty);
            if (request.Type == SavePageType.CompleteHtml)
            {
                // For the complete type this stub only creates an empty resources folder. A
                // browser saving a complete page also writes the page's images, scripts and styles
                // there and rewrites the links to them.
                Directory.CreateDirectory(request.TargetFolderPath.Value);
            }

            return new BoolValue { Value = true };
        }

        private IMessage GetEntry(Index index)
        {
            HistoryEntry entry = pages.Find(index.BrowserId).History[(int) index.Value];
            // The original URL is reported as the entry's final URL, so an entry reached through a
            // redirect does not keep the URL first requested, as a browser's entry does.
            return new NavigationEntry
            {
                Url = entry.Url,
                OriginalUrl = entry.Url,
                Title = entry.Title,
                PageType = entry.PageType,
                HttpStatus = entry.HttpStatus,
                Timestamp = new DotNetBrowser.Time.Internal.Rpc.Timestamp
                {
                    Seconds = entry.Timestamp.ToUnixTimeSeconds(),
                    Nanos = (int) (entry.Timestamp.ToUnixTimeMilliseconds() % 1000 * 1000000)
                }
            };
        }

        /// <summary>
        /// The current entry cannot be removed.
        /// </summary>
        private IMessage RemoveEntry(Index index)
        {
            BrowserState browser = pages.Find(index.BrowserId);
            lock (browser)
            {
                if (index.Value == browser.Index || index.Value >= browser.History.Count)
                {
                    return new BoolValue();
                }

                browser.History.RemoveAt((int) index.Value);
                if (index.Value < browser.Index)
                {
                    browser.Index--;
                }
            }

            return new BoolValue { Value = true };
        }
    }
}
