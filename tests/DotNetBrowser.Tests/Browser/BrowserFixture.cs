using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;
using DotNetBrowser.Tests.Helpers;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// An engine behind the license check with one browser of its default profile, and pages for
    /// it: HTML as data URLs and a page server on loopback.
    /// </summary>
    public abstract class BrowserFixture : IDisposable
    {
        protected static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        protected BrowserFixture()
        {
            Engine = TestEngine.Create();
            Browser = Engine.Profiles.Default.CreateBrowser();
        }

        internal IEngineImpl Engine { get; }

        protected IBrowser Browser { get; }

        public virtual void Dispose() => Engine.Dispose();

        protected static string Html(string html) =>
            "data:text/html;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(html));

        /// <summary>
        /// Serves <paramref name="html"/>, after <paramref name="delay"/>, on a free loopback port
        /// until disposed; returns its URL.
        /// </summary>
        protected static HttpListener Serve(string html, out string url, TimeSpan delay = default)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();
            url = $"http://127.0.0.1:{port}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        Thread.Sleep(delay);
                        byte[] body = Encoding.UTF8.GetBytes(html);
                        context.Response.ContentType = "text/html";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                    catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is IOException)
                    {
                        // The listener was stopped, or the client went away.
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
