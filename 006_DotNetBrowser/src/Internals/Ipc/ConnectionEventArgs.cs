/*
 * Carries the IConnection an IPC connection event refers to, set once at construction.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Internals.Ipc
{
    internal class ConnectionEventArgs : EventArgs
    {
        internal ConnectionEventArgs(IConnection connection) =>
            Connection = connection;

        public IConnection Connection { get; }
    }
}
