/*
 * Ties this object's lifetime to an IPC connection. When observeConnectionClosed is true, the
 * constructor subscribes to the connection's Disposed event so the object disposes itself with the
 * connection, and PerformDisposing removes that subscription. CheckState also rejects calls once
 * the connection is disposed.
 */
using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;

namespace DotNetBrowser.Internals
{
    internal class ConnectionStateListener : ObservedDisposableBase
    {
        /// <summary>
        /// Records whether the constructor subscribed to Connection.Disposed, so that
        /// PerformDisposing removes only a handler that was actually added.
        /// </summary>
        private readonly bool observeConnectionClosed;

        protected static readonly Logger Log = LoggerProvider.GetBrowserLogger();

        internal IConnection Connection { get; }

        protected ConnectionStateListener(IConnection connection, bool observeConnectionClosed = true)
        {
            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }

            this.observeConnectionClosed = observeConnectionClosed;
            if (observeConnectionClosed)
            {
                connection.Disposed += ConnectionDisposed;
            }

            Connection = connection;
        }

        protected override void PerformDisposing()
        {
            if (observeConnectionClosed)
            {
                Connection.Disposed -= ConnectionDisposed;
            }
            base.PerformDisposing();
        }

        internal override void CheckState()
        {
            base.CheckState();

            // This check runs after the base checks pass, so a closed connection gives
            // ConnectionClosedException even while this object itself is not disposed.
            if (Connection.IsDisposed)
            {
                throw new ConnectionClosedException("Cannot perform this operation, because the connection to Chromium is closed.");
            }
        }

        private void ConnectionDisposed(object sender, EventArgs connectionEventArgs)
        {
            // Disposing here makes this object end together with the connection it depends on.
            Dispose();
        }
    }
}
