/*
 * Starts the Chromium engine process, with a local IPC server it connects back to, and waits for
 * the first browser connection. Create runs the constructor under a static lock. The constructor
 * extracts binaries, resolves the user data directory, loads the toolkit library and starts the
 * ConnectionServer, then launches the process with the server's port. GPU and network connections
 * arrive later through the server's events and are kept in CurrentGpuConnection and a task
 * completion source. When the process exits, the exit code is recorded, a generated user data
 * directory is deleted, ProcessExited is raised and the instance disposes itself. If no initial
 * connection arrives, the exit code is turned into a specific exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Chromium;
using DotNetBrowser.Chromium.Generated;
using DotNetBrowser.Engine;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Chromium;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;
using DotNetBrowser.Util;
using EngineOptions = DotNetBrowser.Engine.EngineOptions;

namespace DotNetBrowser.Internals.Ipc
{
    internal class ChromiumIpc : ObservedDisposableBase
    {
        /// <summary>
        /// On Windows, an exit code equal to this makes CheckExitCode throw
        /// PlatformNotSupportedException instead of the generic initialization error.
        /// </summary>
        private const int EntrypointNotFound = -1073741511;

        private const string PlatformNotSupportedMessage =
                "The current Windows platform is not supported by Chromium";

        private const string ConnectionFailedMessage =
                "Failed to establish RPC connection to the Chromium engine{0}.";

        /// <summary>
        /// {0} is the .app segment found in ChromiumProcessName and {1} is ChromiumVersion.Build;
        /// the result is appended to ChromiumDirectory only on macOS.
        /// </summary>
        private const string MacOsLibraryPath =
                "{0}/Contents/Frameworks/Chromium Framework.framework/Versions/{1}/Libraries/";

        /// <summary>
        /// Static, so Create calls from every instance are serialized and directory validation and
        /// engine construction never overlap.
        /// </summary>
        private static readonly object Lock = new object();

        private readonly ConnectionServer manager;
        private readonly TaskCompletionSource<IConnection> networkConnectionTcs;

        private readonly IChromiumProcess process;
        /// <summary>
        /// Set only when the constructor generated the directory itself, so OnProcessExited deletes
        /// that directory and never one the caller supplied.
        /// </summary>
        private readonly string uniqueUserDataDirectory;
        /// <summary>
        /// Written by OnProcessExited and read by CheckExitCode; it stays at its default until the
        /// process has exited.
        /// </summary>
        private long exitCode;

        public IConnection CurrentGpuConnection { get; private set; }

        /// <summary>
        /// Blocks until the network connection arrives or the task ends otherwise: it times out
        /// after the RPC timeout, or disposal completes it with null.
        /// </summary>
        public IConnection CurrentNetworkConnection => networkConnectionTcs.Task.WaitResult();

        public IConnection InitialConnection { get; }

        public EngineOptions Options { get; }

        public int Port => manager?.Port ?? 0;

        internal ToolkitLibrary ToolkitLibrary { get; private set; }

        internal event EventHandler<ChromiumProcessExitEventArgs> ProcessExited;

        /// <summary>
        /// Forwards subscriptions to the server, so handlers attached here are held by the
        /// ConnectionServer and must be removed before it is discarded.
        /// </summary>
        internal event EventHandler<ConnectionEventArgs> GpuConnectionCreated
        {
            add => manager.GpuConnectionCreated += value;
            remove => manager.GpuConnectionCreated -= value;
        }

        internal event EventHandler<ConnectionEventArgs> NetworkConnectionCreated
        {
            add => manager.NetworkConnectionCreated += value;
            remove => manager.NetworkConnectionCreated -= value;
        }

        private ChromiumIpc(EngineOptions options)
        {
            Options = options;
            new ChromiumBinariesExtractor(options.BinariesExtractionOptions).ExtractBinariesIfNecessary(options);
            // With no user data directory given, one is generated under ChromiumDirectory, written
            // back into the options and remembered for deletion on exit.
            if (string.IsNullOrWhiteSpace(options.UserDataDirectory))
            {
                uniqueUserDataDirectory = options.UserDataDirectory =
                        Directories.GenerateUserDataDirectory(options.ChromiumDirectory);
            }

            options.UserDataDirectory = Directories.ValidateDirectory(options.UserDataDirectory, true);
            var libraryPath = GetLibraryPath(options);
            ToolkitLibrary = ToolkitLibrary.GetOrCreate(libraryPath);
            manager = new ConnectionServer(libraryPath);
            process = ChromiumProcess.Create(options);
            process.Exited += OnProcessExited;
            // The handlers are subscribed before manager.Initialize and process.Start, so GPU and
            // network connections made right after launch are not missed.
            GpuConnectionCreated += OnGpuConnectionCreated;
            networkConnectionTcs =
                    new RpcTaskCompletionSource<IConnection>("Network connection was not received from Chromium.");
            NetworkConnectionCreated += OnNetworkConnectionCreated;
            // The server must be listening before the process starts, because its port is passed
            // on the command to start it; the returned task completes with the first browser
            // connection.
            var connectionTask = manager.Initialize();
            process.Start(manager.Port);
            try
            {
                InitialConnection = connectionTask.WaitResult();
                // Null means the server was disposed before any browser connection arrived, and
                // CheckExitCode then always throws.
                if (InitialConnection == null)
                {
                    LoggerProvider.GetIpcLogger().Severe("Failed to connect to the Chromium engine.");
                    CheckExitCode();
                }
            }
            catch
            {
                // Any failure, including the exception thrown by CheckExitCode, releases the
                // process, server and library before rethrowing.
                Dispose();
                throw;
            }
        }

        public IConnection GetOrWaitConnection(ConnectionId id) => manager.GetOrWaitConnection(id);

        protected override void PerformDisposing()
        {
            process.Dispose();
            GpuConnectionCreated -= OnGpuConnectionCreated;
            // Completes any pending network wait with null, so CurrentNetworkConnection does not
            // block after disposal; TrySetResult does nothing if a connection was already set.
            networkConnectionTcs.TrySetResult(null);
            NetworkConnectionCreated -= OnNetworkConnectionCreated;
            manager.Dispose();

            ToolkitLibrary?.Dispose();
            ToolkitLibrary = null;
        }

        internal static ChromiumIpc Create(EngineOptions options)
        {
            lock (Lock)
            {
                if (!string.IsNullOrWhiteSpace(options.CrashDumpDirectory))
                {
                    options.CrashDumpDirectory = Directories.ValidateDirectory(options.CrashDumpDirectory, true);
                }

                return new ChromiumIpc(options);
            }
        }

        internal List<string> DisposeRunningConnections() => manager?.DisposeRunningConnections();

        /// <summary>
        /// Always throws. For example, an exit code of 5 not defined in ExitCode gives the message
        /// "... with exit code 5 ()". RpcSetupError, UnknownRpcService and ParentProcessTerminated
        /// fall through to that generic message with the name in the parentheses.
        /// </summary>
        private void CheckExitCode()
        {
            var knownExitCode = ToKnownExitCode(exitCode);
            if (knownExitCode != null)
            {
                switch(knownExitCode.Value)
                {
                    case ExitCode.Ok:
                        throw new EngineInitializationException(string.Format(ConnectionFailedMessage, string.Empty));
                    case ExitCode.RpcSetupError:
                        break;
                    case ExitCode.UnknownRpcService:
                        break;
                    case ExitCode.ParentProcessTerminated:
                        break;
                    case ExitCode.UserDataInUse:
                        throw new UserDataInUseException(Options.UserDataDirectory);
                    case ExitCode.UserDataCreationError:
                        throw new UserDataCreationException(Options.UserDataDirectory);
                    case ExitCode.SandboxNotSupported:
                        throw new SandboxNotSupportedException();
                    case ExitCode.AutoDeElevated:
                        throw new AutoDeElevationException();
                }
            }

            if (Platforms.Current.IsWindows() && exitCode == EntrypointNotFound)
            {
                LoggerProvider.GetIpcLogger()
                                                 .Warning("Detected EntrypointNotFound on Windows. {0}",
                                                          PlatformNotSupportedMessage);
                throw new PlatformNotSupportedException(PlatformNotSupportedMessage);
            }

            var exitCodeMessage = knownExitCode != null ? $" {knownExitCode}" : null;
            throw new EngineInitializationException(
                    string.Format(ConnectionFailedMessage,
                                  $" with exit code {exitCode} ({exitCodeMessage})"));
        }

        private static ExitCode? ToKnownExitCode(long processExitCode)
        {
            // Values outside the int range return null before the cast, so a 64-bit code such as
            // 4294967295 is never wrapped into a defined ExitCode.
            if (processExitCode < int.MinValue || processExitCode > int.MaxValue)
            {
                return null;
            }

            var intValue = (int)processExitCode;
            return Enum.IsDefined(typeof(ExitCode), intValue) ? (ExitCode?)intValue : null;
        }

        private static string GetLibraryPath(EngineOptions options)
        {
            var chromiumDirectory = options.ChromiumDirectory;
            if (Platforms.Current.IsMac())
            {
                // Example: a process name "Chromium.app/Contents/MacOS/Chromium" yields appName
                // "Chromium.app", and the library directory becomes
                // ChromiumDirectory/Chromium.app/Contents/Frameworks/.../Versions/<build>/Libraries/.
                var segments =
                        options.ChromiumProcessName.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

                var appName = Array.Find(segments, s => s.EndsWith(".app", StringComparison.OrdinalIgnoreCase));
                chromiumDirectory = Path.Combine(chromiumDirectory,
                                                 string.Format(MacOsLibraryPath, appName, ChromiumVersion.Build));
            }

            return chromiumDirectory;
        }

        private void OnGpuConnectionCreated(object sender, ConnectionEventArgs e)
            => CurrentGpuConnection = e.Connection;

        private void OnNetworkConnectionCreated(object sender, ConnectionEventArgs e)
            => networkConnectionTcs.TrySetResult(e.Connection);

        private void OnProcessExited(object sender, ChromiumProcessExitEventArgs e)
        {
            // Unsubscribes first, so this handler runs at most once per process.
            process.Exited -= OnProcessExited;
            exitCode = e.ExitCode;
            if (!string.IsNullOrWhiteSpace(uniqueUserDataDirectory))
            {
                try
                {
                    // A failed delete is only logged, so ProcessExited is still raised and Dispose
                    // still runs.
                    Directory.Delete(uniqueUserDataDirectory, recursive: true);
                }
                catch (Exception exception)
                {
                    LoggerProvider.GetBrowserLogger()
                                  .Severe("Failed to delete user data directory: " + uniqueUserDataDirectory, exception);
                }
            }

            // Raised before Dispose, so subscribers see the exit while the server and its
            // connections still exist.
            ProcessExited?.Invoke(this, e);
            Dispose();
        }
    }
}
