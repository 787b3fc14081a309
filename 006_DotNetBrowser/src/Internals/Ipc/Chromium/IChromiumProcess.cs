/*
 * A disposable process that starts on a given socket port and raises Exited when it ends.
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
