using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;

namespace DotNetBrowser.Internals.Ipc.Transport
{
    /// <summary>
    /// Listens on a free loopback TCP port and hands each accepted client to Handle on a pool
    /// thread, so a slow handshake does not hold up the next client.
    /// </summary>
    internal abstract class Server : ObservedDisposableBase
    {
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        private TcpListener listener;

        /// <summary>
        /// The port chosen by the system; 0 until Initialize has run.
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// Starts listening. The returned task is complete once the port is known.
        /// </summary>
        public Task Initialize()
        {
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint) listener.LocalEndpoint).Port;
            Log.Info("Listening for connections on port {0}", Port);
            var acceptThread = new Thread(Accept)
            {
                IsBackground = true,
                Name = "Connection Server Thread"
            };
            acceptThread.Start(listener);
            return Task.FromResult(true);
        }

        public void StopAccepting()
        {
            listener?.Stop();
        }

        internal abstract void Handle(TcpClient tcpClient);

        protected override void PerformDisposing()
        {
            StopAccepting();
            base.PerformDisposing();
        }

        private void Accept(object state)
        {
            var tcpListener = (TcpListener) state;
            try
            {
                while (true)
                {
                    TcpClient client = tcpListener.AcceptTcpClient();
                    Task.Run(() => HandleClient(client));
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException ||
                                      e is InvalidOperationException)
            {
                // Stop closes the listener, which ends the blocking accept.
                Log.Info("Stopped accepting connections on port {0}", Port);
            }
        }

        private void HandleClient(TcpClient client)
        {
            try
            {
                Handle(client);
            }
            catch (Exception e)
            {
                Log.Severe("Failed to handle an incoming connection.", e);
            }
        }
    }
}
