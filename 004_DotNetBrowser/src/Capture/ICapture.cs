/*
 * Capture for a browser: lists its sessions, holds a handler that answers requests to start a
 * session, and raises SessionStarted.
 */
namespace DotNetBrowser.Capture
{
    using System;
    using System.Collections.Generic;
    using DotNetBrowser.Browser.Events;
    using DotNetBrowser.Capture.Handlers;
    using DotNetBrowser.Handlers;

    public interface ICapture
    {
        IReadOnlyList<ISession> Sessions { get; }

        IHandler<StartSessionParameters, StartSessionResponse> StartSessionHandler { get; set; }

        event EventHandler<SessionStartedEventArgs> SessionStarted;
    }
}
