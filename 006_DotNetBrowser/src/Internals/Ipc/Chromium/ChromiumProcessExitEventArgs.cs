/*
 * Carries the exit code of a finished Chromium process to Exited event handlers.
 */
using System;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal class ChromiumProcessExitEventArgs : EventArgs
    {
        public long ExitCode { get; }

        public ChromiumProcessExitEventArgs(long exitCode)
        {
            ExitCode = exitCode;
        }
    }
}
