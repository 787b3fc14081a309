/*
 * Ties the lifetime of a TCP socket to an IPC connection. Start runs Run on a new thread. Run
 * blocks reading the socket until the peer closes it or the read fails, then disposes the checker.
 * Disposing the checker closes the client and disposes the connection. In the other direction,
 * disposing the connection first fires its Disposed event, which disposes the checker and closes
 * the socket, so the blocked read ends.
 */
using System;
using System.IO;
using System.Net.Sockets;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;

namespace DotNetBrowser.Internals.Ipc.Connections
{
    internal class ConnectionChecker : ObservedDisposableBase
    {
        private readonly TcpClient client;
        private readonly IConnection connection;

        internal ConnectionId ConnectionId => connection.Id;

        internal string ConnectionInfo => connection.ToString();

        public ConnectionChecker(TcpClient client, IConnection connection)
        {
            this.client = client;
            this.connection = connection;
            connection.Disposed += OnConnectionDisposed;
        }

        public void Run()
        {
            LoggerProvider.GetIpcLogger().Info("Socket connection checker started");
            try
            {
                // The data is discarded. ReadToEnd serves only to block until the stream ends.
                using (var stream = client.GetStream())
                using (var text = new StreamReader(stream))
                    text.ReadToEnd();
            }
            // The socket is closed before the read begins when the connection is disposed first.
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
                LoggerProvider.GetIpcLogger().Info(ex.ToString());
            }

            LoggerProvider.GetIpcLogger().Info("Connection socket closed");
            Dispose();
        }

        public ConnectionChecker Start()
        {
            // This is a foreground thread, so it keeps the process alive until the socket read
            // ends.
            var thread = new System.Threading.Thread(Run)
            {
                IsBackground = false,
                Name = $"SocketConnectionChecker: {connection}"
            };
            thread.Start();
            return this;
        }

        protected override void PerformDisposing()
        {
            client.Close();
            // The handler is detached before the connection is disposed, so its Disposed event
            // does not call back into this checker.
            connection.Disposed -= OnConnectionDisposed;
            connection.Dispose();
            base.PerformDisposing();
        }

        private void OnConnectionDisposed(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
