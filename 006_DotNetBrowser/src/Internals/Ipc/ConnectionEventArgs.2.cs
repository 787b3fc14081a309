/*
 * Event data that hands a connection to the base class and also exposes it typed as the concrete
 * connection type T.
 */
using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Internals.Ipc
{
    internal class ConnectionEventArgs<T> : ConnectionEventArgs where T : IConnection
    {
        internal ConnectionEventArgs(T connection) : base(connection)
        {
            Connection = connection;
        }

        public T Connection { get; }
    }
}
