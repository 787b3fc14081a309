/*
 * Carries the new ConnectionType for a connection-type change event; the value is fixed when the
 * internal constructor builds it.
 */
using System;

namespace DotNetBrowser.Net.Events
{
    public sealed class ConnectionTypeChangedEventArgs : EventArgs
    {
        public ConnectionType ConnectionType { get; }

        internal ConnectionTypeChangedEventArgs(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }
    }
}
