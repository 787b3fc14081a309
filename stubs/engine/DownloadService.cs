// Stand-in for the engine process (see Program.cs): downloads (rpc.Browser/DownloadUrl, rpc.Browser/OnStartDownload
// and rpc.Downloads).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using AngleSharp.Html.Dom;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Download.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Io.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;
using MimeType = DotNetBrowser.Net.Internal.Rpc.MimeType;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Downloads a URL (loopback http or data:) for a browser, asked for by the library or by a click on a link the page
    /// marks download: the library's start download handler chooses the file, the body is written there piece by
    /// piece with an update after each piece, and the download ends finished or canceled. Pause holds the writing
    /// until resume.
    /// </summary>
    internal sealed class DownloadService
    {
        private const string Downloads = "rpc.Downloads";
        private static readonly HttpClient Http = new HttpClient();

        private readonly Pages pages;
        private readonly Dictionary<DownloadId, Download> downloads = new Dictionary<DownloadId, Download>();

        public DownloadService(Dispatcher dispatcher, Pages pages)
        {
            this.pages = pages;
            // A click on a link the page marks download downloads its target.
            pages.DocumentCreated += frame => frame.Document.AddEventListener("click", (sender, e) =>
            {
                if (e.OriginalTarget is IHtmlAnchorElement link && link.HasAttribute("download"))
                {
                    Task.Run(() => Run(frame.Browser, link.Href));
                }
            });
            dispatcher.Command<DownloadUrlRequest>("rpc.Browser", "DownloadUrl", request =>
            {
                BrowserState browser = pages.Find(request.BrowserId);
                Task.Run(() => Run(browser, request.Url));
                return new Empty();
            });
            dispatcher.Command<DownloadRequest>(Downloads, "Pause", request => Update(request, d =>
            {
                d.Running.Reset();
                pages.Streams.Push(Downloads, "WhenDownloadPaused", request.DownloadId,
                    new DownloadPaused { DownloadId = request.DownloadId, ProfileId = request.ProfileId });
            }));
            dispatcher.Command<DownloadRequest>(Downloads, "Resume", request => Update(request, d => d.Running.Set()));
            dispatcher.Command<DownloadRequest>(Downloads, "Cancel", request => Update(request, d => d.Canceled.Cancel()));
            dispatcher.Command<DownloadRequest>(Downloads, "GetState",
                request => new DownloadStateValue { Value = Find(request.DownloadId).State });
            dispatcher.Command<DownloadRequest>(Downloads, "IsPaused",
                request => new BoolValue { Value = !Find(request.DownloadId).Running.IsSet });
        }

        private void Run(BrowserState browser, string url)
        {
            var id = new DownloadId { Uuid = Guid.NewGuid().ToString() };
            var download = new Download();
            try
            {
                bool data = url.StartsWith("data:");
                // Only loopback http and data: URLs are downloaded; any other URL is logged as a
                // failed download and never reaches the start download handler. A real browser
                // downloads from any reachable URL.
                if (!data && !new Uri(url).IsLoopback)
                {
                    throw new HttpRequestException("The stand-in downloads from loopback and data: URLs only");
                }

                using HttpResponseMessage response = data
                    ? new HttpResponseMessage { Content = new ByteArrayContent(Pages.DataBytes(url)) }
                    : Http.GetAsync(new Uri(url), HttpCompletionOption.ResponseHeadersRead).Result;
                string fileName = response.Content.Headers.ContentDisposition?.FileName?.Trim('"') ??
                                  (data ? "download" : Path.GetFileName(new Uri(url).LocalPath));
                StartDownload answer = pages.Streams.Call("rpc.Browser", "OnStartDownload", new StartDownload
                {
                    Target = browser.Id,
                    Request = new StartDownload.Types.Request
                    {
                        FrameId = browser.MainFrame?.Id,
                        DownloadId = id,
                        ProfileId = browser.Profile,
                        DownloadTarget = new DownloadTarget
                        {
                            Url = url,
                            MimeType = new MimeType
                            {
                                Value = data ? Pages.DataType(url) : response.Content.Headers.ContentType?.MediaType ?? string.Empty
                            },
                            SuggestedFileName = new FileName { Value = fileName }
                        }
                    }
                });
                if (answer?.Response?.KindCase != StartDownload.Types.Response.KindOneofCase.SaveTo)
                {
                    return;
                }

                lock (downloads)
                {
                    downloads.Add(id, download);
                }

                Write(browser, id, download, response, answer.Response.SaveTo.Value);
            }
            catch (Exception e) when (e is HttpRequestException || e.InnerException is HttpRequestException)
            {
                Log.Warning("Download of " + url + " failed: " + e.Message);
            }
        }

        private void Write(BrowserState browser, DownloadId id, Download download, HttpResponseMessage response, string path)
        {
            long total = response.Content.Headers.ContentLength ?? -1;
            long received = 0;
            var buffer = new byte[16 * 1024];
            try
            {
                using (Stream body = response.Content.ReadAsStream())
                using (FileStream file = File.Create(path))
                {
                    int read;
                    while ((read = body.ReadAsync(buffer, 0, buffer.Length, download.Canceled.Token).Result) > 0)
                    {
                        download.Running.Wait(download.Canceled.Token);
                        file.Write(buffer, 0, read);
                        received += read;
                        pages.Streams.Push(Downloads, "WhenDownloadUpdated", id, new DownloadUpdated
                        {
                            DownloadId = id,
                            ProfileId = browser.Profile,
                            ReceivedBytes = received,
                            TotalBytes = total,
                            Progress = new Progress { Value = total > 0 ? (float) received / total : 0 }
                        });
                    }
                }

                download.State = DownloadState.Complete;
                pages.Streams.Push(Downloads, "WhenDownloadFinished", id,
                    new DownloadFinished { DownloadId = id, ProfileId = browser.Profile });
            }
            catch (Exception e) when (download.Canceled.IsCancellationRequested &&
                                      (e is OperationCanceledException || e.InnerException is OperationCanceledException))
            {
                download.State = DownloadState.Cancelled;
                File.Delete(path);
                pages.Streams.Push(Downloads, "WhenDownloadCanceled", id,
                    new DownloadCanceled { DownloadId = id, ProfileId = browser.Profile });
            }
        }

        private Download Find(DownloadId id)
        {
            lock (downloads)
            {
                return downloads[id];
            }
        }

        private Empty Update(DownloadRequest request, Action<Download> action)
        {
            Download download = Find(request.DownloadId);
            if (download.State == DownloadState.InProgress)
            {
                action(download);
            }

            return new Empty();
        }

        private sealed class Download
        {
            public ManualResetEventSlim Running { get; } = new ManualResetEventSlim(true);
            public CancellationTokenSource Canceled { get; } = new CancellationTokenSource();
            public DownloadState State { get; set; } = DownloadState.InProgress;
        }
    }
}
