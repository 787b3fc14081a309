/*
 * Accepts TCP clients from Chromium processes through the Server base class; Handle processes each
 * client. A length-delimited ConnectionCreated message is read, and a shared-memory Connection is
 * built from its data and written back. Each connection is stored in connectionMap by Id, removed
 * when it is disposed, and announced through the event matching its ConnectionType. A
 * ConnectionChecker per client is kept in Checkers and started unless the server is closing. The
 * closing flag, guarded by connectionMapLock, orders disposal against new connections.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Internals.Ipc.Transport;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;
using Google.Protobuf;
using ConnectionType = DotNetBrowser.Internal.Rpc.Rpc.ConnectionType;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc
{
    internal class ConnectionServer : Server
    {
        /// <summary>
        /// Milliseconds DisposeRunningConnections waits before inspecting checkers, and only when
        /// any exist.
        /// </summary>
        private const int ConnectionsDisposeTimeout = 3000;
        private const string ConnectionTimeoutMessage = "The connection to the Chromium engine has timed out.";
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        /// <summary>
        /// Also used as the lock in DisposeRunningConnections; each checker removes itself here
        /// when it is disposed.
        /// </summary>
        private readonly ConcurrentDictionary<ConnectionId, ConnectionChecker> Checkers =
                new ConcurrentDictionary<ConnectionId, ConnectionChecker>();
        
        private readonly ConcurrentDictionary<ConnectionId, IConnection> connectionMap;
        private readonly object connectionMapLock = new object();
        /// <summary>
        /// Only changes from false to true, in PerformDisposing; it is read and written under
        /// connectionMapLock.
        /// </summary>
        private bool closing;

        private SharedMemoryLibrary sharedMemoryLibrary;

        public ConnectionServer(string ipcLibraryPath)
        {
            connectionMap = new ConcurrentDictionary<ConnectionId, IConnection>();
            sharedMemoryLibrary = SharedMemoryLibrary.GetOrCreate(ipcLibraryPath);
        }

        private event EventHandler<ConnectionEventArgs> BrowserConnectionCreated;
        internal event EventHandler<ConnectionEventArgs> GpuConnectionCreated;
        internal event EventHandler<ConnectionEventArgs> NetworkConnectionCreated;
        internal event EventHandler<ConnectionEventArgs> RenderConnectionCreated;

        /// <summary>
        /// With the defaults, the map is checked up to three times with two 500 ms sleeps between
        /// checks, about one second in all. Null is returned if the connection never appears.
        /// </summary>
        public IConnection GetOrWaitConnection(ConnectionId id,
                                               int timeout = 500,
                                               int attempts = 3)
        {
            IConnection result;
            while (!TryGetConnection(id, out result))
            {
                if (--attempts == 0)
                {
                    break;
                }

                Thread.Sleep(timeout);
            }

            return result;
        }

        public Task<IConnection> Initialize()
        {
            // The task faults with ConnectionTimeoutMessage if neither handler completes it within
            // the RPC timeout.
            var tcs = new RpcTaskCompletionSource<IConnection>(ConnectionTimeoutMessage);
            EventHandler<ConnectionEventArgs> createdHandler = null;
            EventHandler disposingHandler = null;
            // Each handler removes both handlers, so only the first of a browser connection or
            // disposal completes the task and later browser connections are not routed here.
            createdHandler = (s, e) =>
            {
                tcs.TrySetResult(e.Connection);
                BrowserConnectionCreated -= createdHandler;
                Disposing -= disposingHandler;
            };
            disposingHandler = (sender, args) =>
            {
                tcs.TrySetResult(null);
                BrowserConnectionCreated -= createdHandler;
                Disposing -= disposingHandler;
            };
            BrowserConnectionCreated += createdHandler;
            Disposing += disposingHandler;
            // Blocks until the base server's initialization task completes; the handlers are
            // already attached, so an immediate browser connection is caught.
            base.Initialize().WaitResult();
            return tcs.Task;
        }

        protected virtual void OnConnectionCreated(IConnection connection)
        {
            var args = new ConnectionEventArgs(connection);
            // A null connection matches no case and only logs a warning with an empty type.
            switch(connection?.ConnectionType)
            {
                case ConnectionType.Browser:
                    BrowserConnectionCreated?.Invoke(this, args);
                    return;
                case ConnectionType.Gpu:
                    GpuConnectionCreated?.Invoke(this, args);
                    return;
                case ConnectionType.Render:
                    RenderConnectionCreated?.Invoke(this, args);
                    return;
                case ConnectionType.NetworkService:
                    NetworkConnectionCreated?.Invoke(this, args);
                    return;
            }

            Log.Warning("Unknown connection type: {0}", connection?.ConnectionType);
        }

        protected override void PerformDisposing()
        {
            // Set under the lock before anything is torn down, so a concurrent
            // ProcessConnectionRequest rejects new connections and Handle starts no more checkers.
            lock (connectionMapLock)
            {
                closing = true;
            }

            StopAccepting();
            // Each Dispose raises Disposed, which removes the entry from the map during this loop;
            // ConcurrentDictionary enumeration tolerates that.
            foreach (var connection in connectionMap)
            {
                connection.Value.Dispose();
            }

            base.PerformDisposing();

            sharedMemoryLibrary = null;
            connectionMap?.Clear();
        }

        internal List<string> DisposeRunningConnections()
        {
            var connectionsInfo = new List<string>();
            lock (Checkers)
            {
                // The wait lets checkers that dispose in that time remove themselves, so only the
                // ones still running are reported below.
                if (Checkers.Keys.Count > 0)
                {
                    Thread.Sleep(ConnectionsDisposeTimeout);
                }

                // A snapshot of the keys, so removals by this loop or by Disposing handlers do not
                // disturb the iteration.
                var checkerIds = new List<ConnectionId>(Checkers.Keys);
                foreach (var checkerId in checkerIds)
                {
                    Checkers.TryRemove(checkerId, out var checker);
                    if(checker != null && !checker.IsDisposed)
                    {
                        var connectionInfo = checker.ConnectionInfo;
                        connectionsInfo.Add(connectionInfo);
                        LoggerProvider.GetBrowserLogger()
                                      .Warning("A running connection was found: " + connectionInfo);
                        checker.Dispose();
                    }
                }
            }
            return connectionsInfo;
        }

        internal override void Handle(TcpClient tcpClient)
        {
            ConnectionChecker connectionChecker;
            IConnection conn;
            try
            {
                // Parsing failures close the client and are rethrown to the base server.
                conn = ProcessConnectionRequest(tcpClient.GetStream());
            }
            catch
            {
                tcpClient.Close();
                throw;
            }
            if (conn != null)
            {
                connectionChecker = new ConnectionChecker(tcpClient, conn);
                connectionChecker.Disposing += (sender, args) =>
                {
                    Checkers.TryRemove(connectionChecker.ConnectionId, out _);
                };
                Checkers.TryAdd(conn.Id, connectionChecker);
                // The connection or the checker may already be disposed by the time it is
                // registered; it is then undone, so Checkers holds no dead entry.
                if (conn.IsDisposed || connectionChecker.IsDisposed)
                {
                    connectionChecker.Dispose();
                    Checkers.TryRemove(conn.Id, out _);
                }
                else
                {
                    // Under the lock that guards closing: once the server closes (its disposal
                    // disposes this connection and checker), no thread starts, as the program may
                    // have ended by then.
                    lock (connectionMapLock)
                    {
                        if (!closing)
                        {
                            connectionChecker.Start();
                        }
                    }
                }
            }
            else
            {
                // Null means the server was closing and rejected the connection, so only the
                // socket is left to close.
                tcpClient.Close();
            }
        }

        private IConnection ProcessConnectionRequest(NetworkStream networkStream)
        {
            Log.Info("Accepting incoming connection...");
            // Blocks on the stream until a full length-delimited message is read.
            var connectionCreated = ConnectionCreated.Parser.ParseDelimitedFrom(networkStream);
            var sharedMemory = new SharedMemory(connectionCreated.ConnectionData.ToByteArray(),
                                                sharedMemoryLibrary);
            IConnection connection = new Connection(new SharedMemoryChannelWriter(sharedMemory));
            
            Log.Info("Accepting incoming connection: {0}, {1}",
                      connection.ConnectionType,
                      connection.Id);
            lock (connectionMapLock)
            {
                // Checked under the same lock that PerformDisposing uses to set closing, so no
                // connection is added after disposal has started iterating connectionMap.
                if (closing)
                {
                    Log.Info("The server is closing. Rejecting connection: {0}, {1}",
                              connection.ConnectionType,
                              connection.Id);
                    connection.Dispose();
                    return null;
                }
                connectionMap[connection.Id] = connection;
                connection.Disposed += (s, e) => connectionMap.TryRemove(connection.Id, out _);
            }

            // Subscribers are notified before the message is written back to the client.
            OnConnectionCreated(connection);
            connectionCreated.WriteDelimitedTo(networkStream);
            return connection;
        }

        private bool TryGetConnection(ConnectionId id, out IConnection connection) =>
                connectionMap.TryGetValue(id, out connection);
    }
}
