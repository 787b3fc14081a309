using System;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Cast.Events
{
    /// <summary>
    /// Provides data for the <see cref="ICastSessions.CastSessionDiscovered"/> event.
    /// </summary>
    public sealed class CastSessionDiscoveredEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the cast session.
        /// </summary>
        public ICastSession CastSession { get; }

        /// <summary>
        /// Gets the cast service that was subscribed to event.
        /// </summary>
        public ICastSessions CastSessions { get; }

        /// <summary>
        /// The service is passed along with the session so a handler can reach the session list
        /// without holding a reference of its own.
        /// </summary>
        internal CastSessionDiscoveredEventArgs(ICastSessions castSessions, ICastSession castSession)
        {
            CastSessions = castSessions;
            CastSession = castSession;
        }
    }
}
