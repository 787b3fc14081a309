/*
 * Serves HTTPS on a free loopback port, demanding a client certificate in each TLS handshake and
 * answering with a page built from it. Serve accepts connections one at a time: it does the
 * handshake, skips the request head, writes one response and closes the connection. Stopping the
 * listener ends the accept loop, and a handshake that fails with an IOException is skipped so the
 * next connection is served.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace DotNetBrowser.Tests.Net
{
    /// <summary>
    /// An HTTPS server on 127.0.0.1 that asks each client for its certificate and answers every
    /// request with the HTML the given function makes from that certificate (null when none came).
    /// </summary>
    internal sealed class SecureLoopbackServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, read back from LocalEndpoint once the
        /// listener has started.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly X509Certificate2 certificate;
        private readonly Func<X509Certificate, string> respond;

        public SecureLoopbackServer(X509Certificate2 certificate, Func<X509Certificate, string> respond)
        {
            this.certificate = certificate;
            this.respond = respond;
            listener.Start();
            Url = $"https://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}/";
            Task.Run(Serve);
        }

        public string Url { get; }

        /// <summary>
        /// Stopping the listener makes the pending accept throw, which ends the Serve loop.
        /// </summary>
        public void Dispose() => listener.Stop();

        private async Task Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }

                try
                {
                    using (client)
                    using (var ssl = new SslStream(client.GetStream(), false, (sender, cert, chain, errors) => true))
                    {
                        // The second argument requires the client to send a certificate; the third
                        // turns off revocation checks.
                        ssl.AuthenticateAsServer(certificate, true, false);
                        var reader = new StreamReader(ssl, Encoding.ASCII);
                        // Reads the request line and headers up to the first empty line; any
                        // request body is left unread.
                        while (!string.IsNullOrEmpty(reader.ReadLine()))
                        {
                        }

                        // RemoteCertificate is null when the client sent no certificate, and the
                        // respond function receives that null.
                        byte[] body = Encoding.UTF8.GetBytes(respond(ssl.RemoteCertificate));
                        // Content-Length and Connection: close tell the client where the body ends
                        // and that the connection closes after this single response.
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html\r\n" +
                                                              $"Content-Length: {body.Length}\r\nConnection: close\r\n\r\n");
                        ssl.Write(head);
                        ssl.Write(body);
                    }
                }
                catch (IOException)
                {
                    // The client gave up the handshake.
                }
            }
        }
    }
}
