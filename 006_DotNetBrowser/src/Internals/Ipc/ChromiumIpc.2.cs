/*
 * Starts the Chromium engine process and keeps the connections it opens back to this process.
 * Create runs setup under a static lock. The constructor extracts binaries, settles the user data
 * directory and loads the toolkit library. It then starts a ConnectionServer listening, launches
 * the process with the server's port, and blocks until the first browser connection arrives; if
 * none is delivered, it throws based on the exit code. GPU and network connections arrive later
 * through server events and are kept here. When the process exits, a generated user data directory
 * is deleted, ProcessExited is raised and the object disposes itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DotNetBrowser.Chromium;
using DotNetBrowser.Chromium.Generated;
using DotNetBrowser.Engine;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Chromium;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Internals.Ipc.Transport;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;
using DotNetBrowser.Util;

namespace DotNetBrowser.Internals.Ipc
{
    internal class ChromiumIpc : ObservedDisposableBase
    {
        private static readonly object Lock = new object();
        /// <summary>
        /// Compared with the raw exit code only on Windows, where a match is reported as an
        /// unsupported platform.
        /// </summary>
        private const int EntrypointNotFound = -1073741511;
        private const string PlatformNotSupportedMessage = "The current Windows platform is not supported by Chromium";
        private const string ConnectionFailedMessage = "Failed to establish RPC connection to the Chromium engine{0}.";
        /// <summary>
        /// Formatted with the .app bundle name and ChromiumVersion.Build, then combined onto
        /// ChromiumDirectory by GetLibraryPath.
        /// </summary>
        private const string MacOsLibraryPath = "{0}/Contents/Frameworks/Chromium Framework.framework/Versions/{1}/Libraries/";

        private readonly ConnectionServer manager;
        private readonly TaskCompletionSource<IConnection> networkConnectionTcs;
        private readonly IChromiumProcess process;
        /// <summary>
        /// Set only when the constructor generated the user data directory itself; OnProcessExited
        /// deletes only this one, so a directory supplied in options is never removed.
        /// </summary>
        private readonly string uniqueUserDataDirectory;
        /// <summary>
        /// Written by OnProcessExited and read by CheckExitCode after a failed connection; it holds
        /// 0 until the process has reported its exit.
        /// </summary>
        private long exitCode;

        /// <summary>
        /// Replaced each time the server reports a GPU connection, so it holds the latest one, or
        /// null before any arrives.
        /// </summary>
        public IConnection CurrentGpuConnection { get; private set; }

        /// <summary>
        /// Blocks the caller until OnNetworkConnectionCreated completes the source; if no network
        /// connection came before disposal, it yields the null set by PerformDisposing.
        /// </summary>
        public IConnection CurrentNetworkConnection => networkConnectionTcs.Task.WaitResult();

        public IConnection InitialConnection { get; }

        public EngineOptions Options { get; }

        /// <summary>
        /// Zero when there is no server; otherwise the port the server listens on, which is passed
        /// to the Chromium process at start.
        /// </summary>
        public int Port => manager?.Port ?? 0;

        internal ToolkitLibrary ToolkitLibrary { get; private set; }

        internal event EventHandler<ChromiumProcessExitEventArgs> ProcessExited;

        /// <summary>
        /// Handlers attach straight to the server's event, so the sender they receive is the
        /// ConnectionServer, not this object.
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
            var extractor = new ChromiumBinariesExtractor(options.BinariesExtractionOptions);
            extractor.ExtractBinariesIfNecessary(options);
            // A blank user data directory is replaced by one generated under ChromiumDirectory and
            // remembered, so it can be deleted when the process exits.
            if (string.IsNullOrWhiteSpace(options.UserDataDirectory))
            {
                uniqueUserDataDirectory = options.UserDataDirectory = Directories.GenerateUserDataDirectory(options.ChromiumDirectory);
            }
            options.UserDataDirectory = Directories.ValidateDirectory(options.UserDataDirectory, true);

            // One path serves both the toolkit library and the server's shared memory library; on
            // macOS it points inside the app bundle.
            var libraryPath = GetLibraryPath(options);
            ToolkitLibrary = ToolkitLibrary.GetOrCreate(libraryPath);
            manager = new ConnectionServer(libraryPath);
            process = ChromiumProcess.Create(options);
            process.Exited += OnProcessExited;

            // Both connection handlers are attached before the server starts listening, so a GPU
            // or network connection that arrives early is not missed.
            GpuConnectionCreated += OnGpuConnectionCreated;
            networkConnectionTcs = new RpcTaskCompletionSource<IConnection>("Network connection was not received from Chromium.");
            NetworkConnectionCreated += OnNetworkConnectionCreated;

            // The server must be listening before the process starts, because its port is the one
            // the process connects back to; the constructor then blocks on the first browser
            // connection.
            var connectTask = manager.Initialize();
            process.Start(manager.Port);
            InitialConnection = connectTask.WaitResult();
            // A null result means no browser connection was delivered; CheckExitCode then turns
            // the recorded exit code into an exception.
            if (InitialConnection == null)
            {
                LoggerProvider.GetIpcLogger().Severe("Failed to connect to the Chromium engine.", null);
                CheckExitCode();
            }
        }
        
        public IConnection GetOrWaitConnection(ConnectionId id)
        {
            return manager.GetOrWaitConnection(id);
        }

        protected override void PerformDisposing()
        {
            // The network source is completed with null so any thread blocked in
            // CurrentNetworkConnection wakes up; TrySetResult leaves an already delivered
            // connection in place.
            process.Dispose();
            GpuConnectionCreated -= OnGpuConnectionCreated;
            networkConnectionTcs.TrySetResult(null);
            NetworkConnectionCreated -= OnNetworkConnectionCreated;
            manager.Dispose();
            ToolkitLibrary?.Dispose();
            ToolkitLibrary = null;
        }

        internal static ChromiumIpc Create(EngineOptions options)
        {
            // The static lock lets only one engine be set up at a time, so concurrent callers
            // don't extract binaries or prepare directories together.
            lock (Lock)
            {
                // A missing license key becomes an empty string, and a crash dump directory is
                // validated only when one is given.
                if (options.LicenseKey == null)
                {
                    options.LicenseKey = string.Empty;
                }
                if (!string.IsNullOrWhiteSpace(options.CrashDumpDirectory))
                {
                    options.CrashDumpDirectory = Directories.ValidateDirectory(options.CrashDumpDirectory, true);
                }

                return new ChromiumIpc(options);
            }
        }

        internal List<string> DisposeRunningConnections()
        {
            return manager?.DisposeRunningConnections();
        }

        /// <summary>
        /// Every path ends in a throw. Some recognized codes map to specific exceptions. The RPC
        /// setup, unknown service and parent terminated codes, like unrecognized values, fall
        /// through to the Windows entry point check and then to a generic
        /// EngineInitializationException carrying the raw code.
        /// </summary>
        private void CheckExitCode()
        {
            var knownExitCode = ToKnownExitCode(exitCode);
            if (knownExitCode != null)
            {
                switch (knownExitCode)
                {
                    case ExitCode.RpcSetupError:
                    case ExitCode.UnknownRpcService:
                    case ExitCode.ParentProcessTerminated:
                        break;
                    case ExitCode.Ok:
                        throw new EngineInitializationException(string.Format(ConnectionFailedMessage, string.Empty));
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
                LoggerProvider.GetIpcLogger().Warning("Detected EntrypointNotFound on Windows. {0}", PlatformNotSupportedMessage);
                throw new PlatformNotSupportedException(PlatformNotSupportedMessage);
            }

            var formattedExitCode = knownExitCode != null ? $" {knownExitCode}" : null;
            var message = string.Format(ConnectionFailedMessage, $" with exit code {exitCode} ({formattedExitCode})");
            throw new EngineInitializationException(message);
        }

        /// <summary>
        /// Returns null for values outside the int range, such as 5000000000, or for ints not
        /// defined in ExitCode, so CheckExitCode reports those only by their number.
        /// </summary>
        private static ExitCode? ToKnownExitCode(long processExitCode)
        {
            if (processExitCode < int.MinValue || processExitCode > int.MaxValue)
            {
                return null;
            }
            var exitCodeInt = (int) processExitCode;
            if (!Enum.IsDefined(typeof(ExitCode), exitCodeInt))
            {
                return null;
            }
            return (ExitCode) exitCodeInt;
        }

        private static string GetLibraryPath(EngineOptions options)
        {
            var path = options.ChromiumDirectory;
            if (Platforms.Current.IsMac())
            {
                // Splits ChromiumProcessName on the platform separators and picks the first
                // segment ending in .app; for Chromium.app/Contents/MacOS/Chromium that is
                // Chromium.app.
                var appName = Array.Find(options.ChromiumProcessName.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                                         s => s.EndsWith(".app", StringComparison.OrdinalIgnoreCase));

                path = Path.Combine(path, string.Format(MacOsLibraryPath, appName, ChromiumVersion.Build));
            }
            return path;
        }

        private void OnGpuConnectionCreated(object sender, ConnectionEventArgs e) => CurrentGpuConnection = e.Connection;

        private void OnNetworkConnectionCreated(object sender, ConnectionEventArgs e) => networkConnectionTcs.TrySetResult(e.Connection);

        private void OnProcessExited(object sender, ChromiumProcessExitEventArgs e)
        {
            // Unsubscribing first means a later Exited event does not rerun this cleanup.
            process.Exited -= OnProcessExited;
            exitCode = e.ExitCode;
            // Only a generated directory is deleted; a failure is logged rather than thrown, so
            // the exit is still reported.
            if (!string.IsNullOrWhiteSpace(uniqueUserDataDirectory))
            {
                try
                {
                    Directory.Delete(uniqueUserDataDirectory, true);
                }
                catch (Exception ex)
                {
                    LoggerProvider.GetBrowserLogger().Severe("Failed to delete user data directory: " + uniqueUserDataDirectory, ex);
                }
            }
            
            // Listeners are notified before this object disposes itself, which also disposes the
            // server and the toolkit library.
            ProcessExited?.Invoke(this, e);
            Dispose();
        }
    }
}
