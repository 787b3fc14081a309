/*
 * A Chromium process that is started with a socket port and reports its exit through an event.
 */
using System;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal interface IChromiumProcess : IDisposable, IAutoDisposable
    {
        event EventHandler<ChromiumProcessExitEventArgs> Exited;

        bool IsStarted { get; }

        void Start(int socketPort);
    }
}
