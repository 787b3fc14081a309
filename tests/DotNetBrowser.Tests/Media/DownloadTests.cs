/*
 * Tests downloads started by DownloadResource or by clicking a download link. In each test the
 * start download handler subscribes to the download's events and sends it to a unique temporary
 * file. ServeFile runs a one-shot loopback HTTP server that sends the Served bytes as the
 * attachment served.bin. Given a reset event, it holds back the second half of the bytes, so a
 * download can be canceled while still running.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Downloads;
using DotNetBrowser.Downloads.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Tests.Browser;
using Xunit;

namespace DotNetBrowser.Tests.Media
{
    /// <summary>
    /// Downloads from a loopback server or a data: URL, asked for by the library or by a link the page marks download,
    /// through the browser's start download handler.
    /// </summary>
    public class DownloadTests : BrowserFixture
    {
        /// <summary>
        /// 100,000 bytes in a repeating pattern of i*7 cut to a byte. For example, i = 37 gives
        /// 259, which becomes 3, so a file that is cut short or shifted will not match.
        /// </summary>
        private static readonly byte[] Served = Enumerable.Range(0, 100_000).Select(i => (byte) (i * 7)).ToArray();

        [Fact]
        public async Task DownloadsTheServedBytesToTheChosenFile()
        {
            using HttpListener server = ServeFile(null, out string url);
            // A GUID name keeps each download's file from clashing with any other.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            var finished = new TaskCompletionSource<IDownload>();
            // Updated events may be raised off the test thread, so the count is increased with
            // Interlocked.
            var updates = 0;
            string suggested = null;
            Browser.StartDownloadHandler = new Handler<StartDownloadParameters, StartDownloadResponse>(parameters =>
            {
                // The suggested name comes from the Content-Disposition filename, served.bin, not
                // from the data.bin path in the URL.
                suggested = parameters.Download.Info.SuggestedFileName;
                parameters.Download.Updated += (s, e) => Interlocked.Increment(ref updates);
                parameters.Download.Finished += (s, e) => finished.TrySetResult(e.Download);
                return StartDownloadResponse.DownloadTo(path);
            });

            // The server answers any path, so data.bin only shapes the URL.
            Browser.DownloadResource(url + "data.bin");

            IDownload download = await finished.Task.WaitAsync(Timeout);
            Assert.Equal("served.bin", suggested);
            Assert.True(updates > 0);
            Assert.Equal(Served, File.ReadAllBytes(path));
            Assert.Equal(DownloadState.Complete, download.State);
            // The finished download is listed among the profile's downloads.
            Assert.Contains(download, Engine.Profiles.Default.Downloads.Items);
        }

        [Fact]
        public async Task DownloadsTheDecodedBytesOfADataUrl()
        {
            // The first 300 bytes are used, taken with a range.
            byte[] bytes = Served[..300];
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            var finished = new TaskCompletionSource<DownloadInfo>();
            Browser.StartDownloadHandler = new Handler<StartDownloadParameters, StartDownloadResponse>(parameters =>
            {
                // Info is read when the download finishes, so it holds the final values.
                parameters.Download.Finished += (s, e) => finished.TrySetResult(parameters.Download.Info);
                return StartDownloadResponse.DownloadTo(path);
            });

            Browser.DownloadResource("data:text/csv;base64," + Convert.ToBase64String(bytes));

            DownloadInfo info = await finished.Task.WaitAsync(Timeout);
            // A data URL has no file name, so the suggested name is "download", and the MIME type
            // comes from the URL's media type.
            Assert.Equal("download", info.SuggestedFileName);
            Assert.Equal("text/csv", info.MimeType.Value);
            Assert.Equal(bytes, File.ReadAllBytes(path));
        }

        [Fact]
        public async Task CancelStopsTheDownload()
        {
            // Holding back the second half keeps the download running until the Cancel on its
            // first update has taken effect.
            using var rest = new ManualResetEventSlim();
            using HttpListener server = ServeFile(rest, out string url);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            var canceled = new TaskCompletionSource<IDownload>();
            Browser.StartDownloadHandler = new Handler<StartDownloadParameters, StartDownloadResponse>(parameters =>
            {
                IDownload download = parameters.Download;
                // The download is canceled on its first progress update.
                download.Updated += (s, e) => download.Cancel();
                download.Canceled += (s, e) => canceled.TrySetResult(download);
                return StartDownloadResponse.DownloadTo(path);
            });

            await Browser.Navigation.LoadUrl(Html($"<a id='link' download href='{url}data.bin'>data</a>"));
            // Clicking the link with the download attribute starts the download and sends it
            // through the same handler.
            Browser.MainFrame.Document.GetElementById("link").Click();

            IDownload stopped = await canceled.Task.WaitAsync(Timeout);
            // Setting the event lets the server's callback finish, and any error it hits then is
            // swallowed.
            rest.Set();
            Assert.Equal(DownloadState.Cancelled, stopped.State);
            // A canceled download leaves no file at the chosen path.
            Assert.False(File.Exists(path));
        }

        /// <summary>
        /// Serves <see cref="Served"/> as an attachment; with <paramref name="rest"/>, the first half is sent
        /// and the rest only once it is set.
        /// </summary>
        private static HttpListener ServeFile(ManualResetEventSlim rest, out string url)
        {
            // Binding to port 0 makes the system pick a free port; the probe is then stopped so
            // the HttpListener can use that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end with a slash.
            url = $"http://127.0.0.1:{port}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // BeginGetContext is called once, so the server answers a single request.
            listener.BeginGetContext(result =>
            {
                try
                {
                    HttpListenerResponse response = listener.EndGetContext(result).Response;
                    response.ContentType = "application/octet-stream";
                    response.AddHeader("Content-Disposition", "attachment; filename=\"served.bin\"");
                    // The full length is declared up front, so the client expects every byte while
                    // the second half is held back.
                    response.ContentLength64 = Served.Length;
                    // The halves split at Length / 2: bytes 0 to 49,999 go first and bytes 50,000
                    // to 99,999 follow. An odd length would put the extra byte in the second half.
                    response.OutputStream.Write(Served, 0, Served.Length / 2);
                    response.OutputStream.Flush();
                    // Without a rest event there is no pause; with one, the wait ends after
                    // Timeout even if the event is never set.
                    rest?.Wait(Timeout);
                    response.OutputStream.Write(Served, Served.Length / 2, Served.Length - Served.Length / 2);
                    response.Close();
                }
                catch (Exception e) when (e is HttpListenerException || e is IOException || e is ObjectDisposedException)
                {
                }
            }, null);
            return listener;
        }
    }
}
