/*
 * Accepts TCP connections from Chromium processes and turns each into a shared-memory RPC
 * connection. For each client, Handle reads a delimited ConnectionCreated message and builds a
 * Connection over the shared memory it describes. The connection is stored by Id, the event for
 * its type is raised and the message is written back. A ConnectionChecker is then started and kept
 * in Checkers until it disposes. Initialize starts the base server and returns a task for the
 * first browser connection; lookups by Id retry briefly, and disposal disposes every stored
 * connection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Internals.Ipc.Transport;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;
using Google.Protobuf;
using static DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc
{
    internal class ConnectionServer : Server
    {
        /// <summary>
        /// Milliseconds DisposeRunningConnections waits, once, before disposing checkers that are
        /// still present.
        /// </summary>
        private const int ConnectionsDisposeTimeout = 3000;
        private const string ConnectionTimeoutMessage = "The connection to the Chromium engine has timed out.";
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();
        
        /// <summary>
        /// Keyed by connection Id; entries are added when a connection is accepted and removed when
        /// it raises Disposed.
        /// </summary>
        private readonly ConcurrentDictionary<ConnectionId, IConnection> connectionMap;
        private SharedMemoryLibrary sharedMemoryLibrary;

        private event EventHandler<ConnectionEventArgs> BrowserConnectionCreated;
        internal event EventHandler<ConnectionEventArgs> GpuConnectionCreated;
        internal event EventHandler<ConnectionEventArgs> NetworkConnectionCreated;
        internal event EventHandler<ConnectionEventArgs> RenderConnectionCreated;
        /// <summary>
        /// Checkers for accepted TCP clients, each removed when it disposes; the dictionary also
        /// serves as the lock in DisposeRunningConnections.
        /// </summary>
        private readonly ConcurrentDictionary<ConnectionId, ConnectionChecker> Checkers = new ConcurrentDictionary<ConnectionId, ConnectionChecker>();
        
        public ConnectionServer(string ipcLibraryPath)
        {
            connectionMap = new ConcurrentDictionary<ConnectionId, IConnection>();
            sharedMemoryLibrary = SharedMemoryLibrary.GetOrCreate(ipcLibraryPath);
        }

        /// <summary>
        /// attempts counts lookups, not sleeps: with the defaults the map is checked three times
        /// with two 500 ms pauses, and null is returned if the Id never appears; with attempts of 1
        /// it checks once without sleeping.
        /// </summary>
        public IConnection GetOrWaitConnection(ConnectionId id, int timeout = 500, int attempts = 3)
        {
            IConnection connection;
            while (!TryGetConnection(id, out connection))
            {
                if (--attempts == 0)
                {
                    break;
                }
                Thread.Sleep(timeout);
            }
            return connection;
        }

        public new Task<IConnection> Initialize()
        {
            var tcs = new RpcTaskCompletionSource<IConnection>(ConnectionTimeoutMessage);

            EventHandler<ConnectionEventArgs> createdHandler = null;
            EventHandler disposingHandler = null;
            // Both handlers are attached before the base server starts, so a browser connection
            // arriving right after listening begins is caught; whichever fires first completes the
            // task and detaches both, so later browser connections or disposal leave it alone.
            createdHandler = (s, e) =>
            {
                tcs.TrySetResult(e.Connection);
                BrowserConnectionCreated -= createdHandler;
                Disposing -= disposingHandler;
            };
            // Disposal completes the task with null, which ChromiumIpc treats as a failed start.
            disposingHandler = (sender, args) =>
            {
                tcs.TrySetResult(null);
                BrowserConnectionCreated -= createdHandler;
                Disposing -= disposingHandler;
            };
            BrowserConnectionCreated += createdHandler;
            Disposing += disposingHandler;

            // Blocks until the base server is initialized, so Port is usable when the caller
            // starts the Chromium process; the returned task may still be pending.
            base.Initialize().WaitResult();

            return tcs.Task;
        }

        protected virtual void OnConnectionCreated(IConnection connection)
        {
            var e = new ConnectionEventArgs(connection);
            // A null connection or an unlisted type matches no case and only logs a warning.
            switch (connection?.ConnectionType)
            {
                case ConnectionType.Browser:
                    BrowserConnectionCreated?.Invoke(this, e);
                    return;
                case ConnectionType.Gpu:
                    GpuConnectionCreated?.Invoke(this, e);
                    return;
                case ConnectionType.Render:
                    RenderConnectionCreated?.Invoke(this, e);
                    return;
                case ConnectionType.NetworkService:
                    NetworkConnectionCreated?.Invoke(this, e);
                    return;
            }
            Log.Warning("Unknown connection type: {0}", connection?.ConnectionType);
        }

        protected override void PerformDisposing()
        {
            // Enumerating the ConcurrentDictionary tolerates the removals each connection's
            // Disposed handler makes during the loop; Clear then drops whatever remains.
            base.PerformDisposing();
            foreach (var value in connectionMap)
            {
                value.Value.Dispose();
            }
            sharedMemoryLibrary = null;
            connectionMap?.Clear();
        }
        
        internal List<string> DisposeRunningConnections()
        {
            var connectionDumpCollector = new List<string>();
            lock (Checkers)
            {
                // If any checker exists, waits once for 3000 ms so connections can close by
                // themselves; the keys are copied because checkers remove themselves from the
                // dictionary when disposed.
                if (Checkers.Keys.Count > 0)
                    Thread.Sleep(ConnectionsDisposeTimeout);
                
                var checkerIds = new List<ConnectionId>(Checkers.Keys);
                foreach (var checkerId in checkerIds)
                {
                    Checkers.TryRemove(checkerId, out var checker);
                    // Each checker still alive after the wait has its ConnectionInfo logged and
                    // returned, then is disposed.
                    if (checker != null && !checker.IsDisposed)
                    {
                        string connectionInfo = checker.ConnectionInfo; 
                        connectionDumpCollector.Add(connectionInfo);
                        LoggerProvider.GetBrowserLogger().Warning("A running connection was found: " + connectionInfo);
                        checker.Dispose();
                    }
                }
            }
            return connectionDumpCollector;
        }

        internal override void Handle(TcpClient tcpClient)
        {
            // Only a parsed connection gets a checker, keyed by connection Id; TryAdd ignores a
            // second checker with the same Id, and each checker removes itself on disposal.
            var connection = ProcessConnectionRequest(tcpClient.GetStream());
            if (connection != null)
            {
                var connectionChecker = new ConnectionChecker(tcpClient, connection);
                Checkers.TryAdd(connection.Id, connectionChecker);
                connectionChecker.Disposing += (sender, args) =>
                {
                    Checkers.TryRemove(connectionChecker.ConnectionId, out _);
                };
                connectionChecker.Start();
            }
        }

        private IConnection ProcessConnectionRequest(NetworkStream networkStream)
        {
            Log.Info("Accepting incoming connection...");
            // The first delimited message on the stream carries the connection data used to open
            // the shared memory.
            var connectionCreated = ConnectionCreated.Parser.ParseDelimitedFrom(networkStream);
            var rpcData = new SharedMemory(connectionCreated.ConnectionData.ToByteArray(), sharedMemoryLibrary);

            IConnection connection = new Connection(new SharedMemoryChannelWriter(rpcData));
            Log.Info("Accepting incoming connection: {0}, {1}", connection.ConnectionType, connection.Id);
            // Stored before the event is raised so handlers can already find it by Id; an existing
            // entry with the same Id is overwritten.
            connectionMap[connection.Id] = connection;

            connection.Disposed += (s, e) => connectionMap.TryRemove(connection.Id, out _);
            OnConnectionCreated(connection);
            
            // The same message is written back only after all event handlers have run.
            connectionCreated.WriteDelimitedTo(networkStream);
            return connection;
        }

        private bool TryGetConnection(ConnectionId id, out IConnection connection)
        {
            return connectionMap.TryGetValue(id, out connection);
        }
    }
}
