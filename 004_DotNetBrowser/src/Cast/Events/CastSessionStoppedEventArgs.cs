using System;

namespace DotNetBrowser.Cast.Events
{
    /// <summary>
    /// Provides data for the <see cref="ICastSessions.CastSessionStopped"/> event.
    /// </summary>
    public sealed class CastSessionStoppedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the cast session.
        /// </summary>
        public ICastSession CastSession { get; }

        /// <summary>
        /// Only the stopped session is carried, with no reference to the service that raised the
        /// event.
        /// </summary>
        internal CastSessionStoppedEventArgs(ICastSession castSession)
        {
            CastSession = castSession;
        }
    }
}
