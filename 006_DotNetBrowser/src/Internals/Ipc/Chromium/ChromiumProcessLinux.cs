/*
 * Starts the Linux Chromium process on a dedicated background observer thread and keeps that
 * thread alive until the process exits. Start creates the thread and a completion source, then
 * blocks the caller until the thread reports either a successful start or the exception it raised.
 * The nested implementation supplies Linux-only switches and environment variables. Exited
 * subscriptions and disposal are forwarded to that implementation, so handlers attach to the real
 * process object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using DotNetBrowser.Engine;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal class ChromiumProcessLinux : ObservedDisposableBase, IChromiumProcess
    {
        private static readonly Logger Log = LoggerProvider.GetChromiumProcessLogger();

        private readonly IChromiumProcess chromiumProcessImpl;
        private RpcTaskCompletionSource<object> tcs;

        private Thread watcherThread;

        public bool IsStarted => chromiumProcessImpl.IsStarted;

        public event EventHandler<ChromiumProcessExitEventArgs> Exited
        {
            add => chromiumProcessImpl.Exited += value;
            remove => chromiumProcessImpl.Exited -= value;
        }

        public ChromiumProcessLinux(EngineOptions options)
        {
            chromiumProcessImpl = new ChromiumProcessLinuxImpl(options);
        }

        public void Start(int socketPort)
        {
            watcherThread = new Thread(StartInternal)
            {
                IsBackground = true,
                Name = "Chromium Process Observer Thread"
            };

            // The completion source must exist before the thread starts, because StartInternal
            // completes it and would otherwise see a null field.
            tcs = new RpcTaskCompletionSource<object>("RPC call timed out.");

            watcherThread.Start(socketPort);

            // Returns once the observer thread has completed or faulted the task, not when the
            // process exits.
            tcs.Task.WaitResult();
        }

        protected override void PerformDisposing()
        {
            chromiumProcessImpl.Dispose();
        }

        private void StartInternal(object o)
        {
            Log.Info("Observer thread started.");

            var evt = new ManualResetEventSlim(false);

            // The handler is attached before Start so that an exit occurring right after launch
            // still releases the wait below.
            chromiumProcessImpl.Exited += (sender, args) =>
            {
                evt.Set();
            };

            try
            {
                chromiumProcessImpl.Start((int) o);
                tcs.TrySetResult(null);

                // Blocks the observer thread for the whole lifetime of the process.
                evt.Wait();
            }
            catch (Exception ex)
            {
                tcs.TrySetException(ex);
            }

            Log.Info("Observer thread exited.");
        }

        private class ChromiumProcessLinuxImpl : ChromiumProcess
        {
            public ChromiumProcessLinuxImpl(EngineOptions options) : base(options)
            {
            }

            protected override void AddPlatformSpecificSwitches(List<string> switches)
            {
                switches.Add(ChromiumSwitches.SetX11Platform);

                if (!string.IsNullOrWhiteSpace(Options.PasswordStore?.Value))
                {
                    switches.Add(ChromiumSwitches.PasswordStore(Options.PasswordStore?.Value));
                }
            }

            protected override void ConfigureEnvironmentVariables(ProcessStartInfo processStartInfo,
                string workingDirectory)
            {
                base.ConfigureEnvironmentVariables(processStartInfo, workingDirectory);
                string ldLibraryPath = Environment.GetEnvironmentVariable("LD_LIBRARY_PATH");
                // The working directory is appended after any inherited value, for example
                // "/usr/lib" becomes "/usr/lib:/opt/chromium". If the variable is unset, the null
                // value joins as empty, giving ":/opt/chromium".
                processStartInfo.EnvironmentVariables["LD_LIBRARY_PATH"] =
                    string.Join(":", ldLibraryPath, workingDirectory);

                processStartInfo.EnvironmentVariables["LANGUAGE"] = ChromiumLanguage;
            }

            /// <summary>
            /// Exit codes are rendered as plain signed decimals.
            /// </summary>
            protected override string FormatExitCode(int exitCode) => exitCode.ToString("G");
        }
    }
}
