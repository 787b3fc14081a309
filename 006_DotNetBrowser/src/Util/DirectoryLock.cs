/*
 * Serializes processes over one directory by opening it read-only through Libc and taking an
 * exclusive non-blocking flock on its descriptor, polling until the lock is granted or a timeout
 * passes. Acquire is the only way to get an instance. The returned object owns the descriptor, and
 * Dispose closes it to give the lock up. Every failure is logged and raised as a
 * ChromiumBinariesMissingException built by Fail, with the system error text appended.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Util
{
    internal sealed class DirectoryLock : IDisposable
    {
        private const int OpenReadOnly = 0;
        private const int OpenCloseOnExec = 524288;
        private const int OpenDirectoryX64 = 65536;
        private const int OpenDirectoryArm64 = 16384;
        private const int LockExclusive = 2;
        private const int LockNonBlocking = 4;
        private const int Eintr = 4;
        private const int Ewouldblock = 11;

        private static readonly TimeSpan RetryInterval = TimeSpan.FromMilliseconds(200);
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        /// <summary>
        /// The descriptor of the opened directory, or -1 when the lock is released.
        /// </summary>
        private int descriptor;

        private DirectoryLock(int descriptor)
        {
            this.descriptor = descriptor;
        }

        /// <summary>
        /// Acquires an exclusive lock on the specified <c>directory</c>.
        /// <br/>
        /// When another process holds the lock, this method waits for it to be released,
        /// or throws an exception if it hasn't been released within the <c>timeout</c>.
        /// </summary>
        public static DirectoryLock Acquire(string directory, TimeSpan timeout)
        {
            // The directory open flag differs by process architecture, so Arm64 uses
            // OpenDirectoryArm64 and every other architecture uses OpenDirectoryX64.
            int directoryFlag = RuntimeInformation.ProcessArchitecture == Architecture.Arm64
                                    ? OpenDirectoryArm64
                                    : OpenDirectoryX64;
            int fd = Libc.open(directory, OpenReadOnly | directoryFlag | OpenCloseOnExec);
            if (fd < 0)
            {
                throw Fail("Cannot open '" + directory + "' to lock it. Make sure the current user can read it.",
                           Marshal.GetLastWin32Error());
            }

            // The descriptor is wrapped right away so that the catch below closes it when locking
            // fails or times out.
            DirectoryLock lockedDirectory = new DirectoryLock(fd);
            try
            {
                Stopwatch stopwatch = Stopwatch.StartNew();
                bool waitingLogged = false;
                // A nonzero result means the lock was not taken, and the error code is then read
                // from the last platform error.
                while (Libc.flock(fd, LockExclusive | LockNonBlocking) != 0)
                {
                    int errno = Marshal.GetLastWin32Error();
                    if (errno == Eintr)
                    {
                        // An interrupted call is retried at once, without sleeping or checking the
                        // timeout.
                        continue;
                    }
                    if (errno != Ewouldblock)
                    {
                        throw Fail("Cannot lock '" + directory + "'.", errno);
                    }
                    // The timeout is only checked after a busy result, so a zero timeout still
                    // makes one attempt. With a 1-second timeout and 200 ms sleeps, roughly five
                    // retries happen before this throws.
                    if (stopwatch.Elapsed >= timeout)
                    {
                        throw Fail("Cannot lock '" + directory + "': another process still " +
                                   "holds the lock. It may still be extracting the " +
                                   "Chromium binaries.", errno);
                    }
                    // The wait is logged once per Acquire call, so a long wait does not flood the
                    // log.
                    if (!waitingLogged)
                    {
                        Log.Info("Waiting for another process to release the lock on {0}.",
                                 new object[] { directory });
                        waitingLogged = true;
                    }
                    Thread.Sleep(RetryInterval);
                }
                return lockedDirectory;
            }
            catch
            {
                lockedDirectory.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Releases the lock by closing the directory descriptor.
        /// </summary>
        public void Dispose()
        {
            // The -1 sentinel makes repeated Dispose calls do nothing.
            if (descriptor >= 0)
            {
                Libc.close(descriptor);
                descriptor = -1;
            }
        }

        /// <summary>
        /// Fail returns the exception rather than throwing it, so callers write throw Fail(...) and
        /// the throw stays visible at each call site.
        /// </summary>
        private static ChromiumBinariesMissingException Fail(string message, int errno)
        {
            string fullMessage = message + " " + new Win32Exception(errno).Message;
            Log.Severe(fullMessage, null);
            return new ChromiumBinariesMissingException(fullMessage);
        }
    }
}
