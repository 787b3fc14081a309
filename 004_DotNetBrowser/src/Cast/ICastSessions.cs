/*
 * Lists live cast sessions and raises events when a session fails to start or is discovered.
 */
namespace DotNetBrowser.Cast
{
    using System;
    using System.Collections.Generic;
    using DotNetBrowser.Cast.Events;

    public interface ICastSessions
    {
        IReadOnlyList<ICastSession> AllAlive { get; }

        event EventHandler<CastSessionStartFailedEventArgs> StartFailed;

        event EventHandler<CastSessionDiscoveredEventArgs> Discovered;
    }
}
