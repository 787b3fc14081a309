/*
 * One capture session and its source. Stop ends it, IsActive reports its state, and Stopped is
 * raised when it ends.
 */
namespace DotNetBrowser.Capture
{
    using System;
    using DotNetBrowser.Capture.Events;

    public interface ISession : IDisposable, IAutoDisposable
    {
        bool IsActive { get; }

        Source Source { get; }

        event EventHandler<SessionStoppedEventArgs> Stopped;

        void Stop();
    }
}
