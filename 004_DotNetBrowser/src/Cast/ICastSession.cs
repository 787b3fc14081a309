namespace DotNetBrowser.Cast
{
    using System;
    using DotNetBrowser.Cast.Events;

    public interface ICastSession
    {
        /// A human-readable description of the cast session,
        /// e.g "Cast tab to LivingRoom TV".
        string Description { get; }

        /// <summary>
        /// False once the session has stopped; after that Stop has nothing to end.
        /// </summary>
        bool IsAlive { get; }

        /// <summary>
        /// Distinguishes sessions started from this browser from sessions discovered on receivers.
        /// </summary>
        bool IsLocal { get; }

        IMediaReceiver MediaReceiver { get; }

        /// Cast mode used to start a session.
        CastMode Mode { get; }

        event EventHandler<CastSessionStoppedEventArgs> Stopped;

        void Stop();
    }
}
