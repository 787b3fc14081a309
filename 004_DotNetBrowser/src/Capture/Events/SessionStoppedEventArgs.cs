using System;

namespace DotNetBrowser.Capture.Events
{
    /// <summary>
    /// Provides data for the <see cref="IEngine.ScreenCapture"/> event.
    /// </summary>
    public sealed class SessionStoppedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the session instance.
        /// </summary>
        public ISession Session { get; }

        /// <summary>
        /// Only the session that stopped is carried.
        /// </summary>
        internal SessionStoppedEventArgs(ISession session)
        {
            Session = session;
        }
    }
}
