using System;
using System.Threading;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Mappers;
using DotNetBrowser.Engine.Events;
using DotNetBrowser.Engine.Gpu;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Engine.Platform.Mac;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Chromium;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Media;
using DotNetBrowser.Os;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// The engine. It owns the engine process through <see cref="ChromiumIpc"/>, the profiles and
    /// the engine-wide services, and is created once the engine process has created the native
    /// engine. Disposing it closes the native engine and ends the process.
    /// </summary>
    internal class EngineRpcService : RpcServiceBase<IEngineCommands, IEngineCallbacks>, IEngineImpl,
                                      IEngineCallbacks
    {
        /// <summary>
        /// How long disposal waits for the process to exit after the engine was closed, before the
        /// process is killed.
        /// </summary>
        private static readonly TimeSpan ProcessExitTimeout = TimeSpan.FromSeconds(10);

        private readonly ManualResetEventSlim processExited = new ManualResetEventSlim();
        private readonly global::DotNetBrowser.Engine.Gpu.Gpu gpu;
        private readonly MediaDevicesRpcService mediaDevices;
        private readonly RenderProcesses renderProcesses;
        private readonly NativeThemeRpcService nativeTheme;
        private readonly WidevineRpcService widevine;
        private readonly ProfilesRpcService profiles;
        private readonly MachService machService;
        private long exitCode;

        public EngineId Id { get; }

        public ChromiumIpc Ipc { get; }

        IConnection IEngineImpl.Connection => Connection;

        /// <summary>
        /// Blocks until the engine process has opened its network connection.
        /// </summary>
        public IConnection NetworkConnection => Ipc.CurrentNetworkConnection;

        public IGpu Gpu => gpu;

        public IRenderProcesses RenderProcesses => renderProcesses;

        public ToolkitLibrary ToolkitLibrary => Ipc.ToolkitLibrary;

        public EngineOptions Options => Ipc.Options;

        public RenderingMode RenderingMode => Options.RenderingMode;

        public IProfiles Profiles => profiles;

        /// <summary>
        /// The default profile. Browsers created by the engine itself belong to it.
        /// </summary>
        public IProfileImpl Profile => profiles.Default;

        public IMediaDevices MediaDevices => mediaDevices;

        public IWidevine Widevine => widevine;

        public Theme Theme
        {
            get => nativeTheme.Theme;
            set => nativeTheme.Theme = value;
        }

        event EventHandler IEngineImpl.Disposing
        {
            add => Disposing += value;
            remove => Disposing -= value;
        }

        event EventHandler<EngineDisposedEventArgs> IAutoDisposable<EngineDisposedEventArgs>.Disposed
        {
            add => EngineDisposed += value;
            remove => EngineDisposed -= value;
        }

        private event EventHandler<EngineDisposedEventArgs> EngineDisposed;

        public EngineRpcService(ChromiumIpc ipc, EngineId id)
            : this(ipc, id, new EngineCommands(ipc.InitialConnection, id), new EngineCallbacks())
        {
        }

        public EngineRpcService(ChromiumIpc ipc, EngineId id, IEngineCommands commands,
                                IRpcCallbacksStub<IEngineCommands, IEngineCallbacks> callbacks)
            : base(ipc.InitialConnection, commands, callbacks)
        {
            Id = id;
            Ipc = ipc;
            // The exit code of the process is handed on in the Disposed event.
            Ipc.ProcessExited += OnProcessExited;
            Disposed += OnEngineDisposed;

            renderProcesses = new RenderProcesses(ipc);
            gpu = new global::DotNetBrowser.Engine.Gpu.Gpu(this, ipc);
            nativeTheme = new NativeThemeRpcService(id, Connection);
            widevine = new WidevineRpcService(this, Connection);
            mediaDevices = new MediaDevicesRpcService(this, Connection);
            profiles = new ProfilesRpcService(this, Connection);
            if (Platforms.Current.IsMac())
            {
                machService = new MachService(ipc.ToolkitLibrary, ipc.Port);
                machService.Start();
            }

            // The command line carries the other options; the user agent metadata is sent here.
            if (Options.UserAgentMetadata != null)
            {
                Commands.SetUserAgentMetadata(new EngineUserAgentMetadataRequest
                {
                    UserAgentMetadata = Options.UserAgentMetadata.ToRpc()
                }).WaitResult();
            }

            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Creates a browser in the default profile.
        /// </summary>
        public IBrowser CreateBrowser() => Profile.CreateBrowser();

        /// <summary>
        /// Profiles and their browsers go first, then the engine-wide services. The native engine
        /// is closed while the connection is alive, and the process is given time to exit before
        /// the IPC kills it.
        /// </summary>
        protected override void PerformDisposing()
        {
            profiles.Dispose();
            machService?.Dispose();
            widevine.Dispose();
            mediaDevices.Dispose();
            nativeTheme.Dispose();
            gpu.Dispose();
            renderProcesses.Dispose();

            if (!Connection.IsDisposed)
            {
                try
                {
                    Commands.Close(Id).WaitResult();
                }
                catch (ConnectionClosedException)
                {
                    // The process ended while the engine was closing.
                }
            }

            // A process that ended on its own closes the connection before its exit is reported.
            processExited.Wait(ProcessExitTimeout);
            Ipc.ProcessExited -= OnProcessExited;
            Ipc.Dispose();
            base.PerformDisposing();
        }

        private void OnProcessExited(object sender, ChromiumProcessExitEventArgs e)
        {
            exitCode = e.ExitCode;
            processExited.Set();
        }

        private void OnEngineDisposed(object sender, EventArgs e) =>
            EngineDisposed?.Invoke(this, new EngineDisposedEventArgs(this, exitCode));
    }
}
