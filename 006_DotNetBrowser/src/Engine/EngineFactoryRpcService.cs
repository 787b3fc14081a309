/*
 * Turns the initial IPC connection to the Chromium side into an engine-factory RPC service that
 * forwards license, engine-creation and exit commands. The internal constructor does the license
 * check: it binds commands and callbacks to ipc.InitialConnection, stores the IPC and sends a
 * license request built from the key, the assembly version and a stack trace, then blocks until
 * the reply arrives. If the status is anything but Valid, it sends Exit, disposes the IPC, logs
 * the message and throws the exception from LicenseExceptions.FromStatus. A constructor call
 * returns only after a Valid reply.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Licensing.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.License;
using DotNetBrowser.Logging;
using DotNetBrowser.Ui;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Engine factory.
    /// </summary>
    internal class EngineFactoryRpcService : RpcServiceBase<IEngineFactoryCommands, IEngineFactoryCallbacks>,
                                             IEngineFactoryCommands, IEngineFactoryCallbacks
    {
        /// <summary>
        /// Gets the service used for communication.
        /// </summary>
        internal ChromiumIpc Ipc { get; }

        /// <summary>
        /// Gets the unique name of the service.
        /// </summary>
        public string Name => Commands.Name;

        /// <summary>
        /// Takes ready-made commands and callbacks. It does not set Ipc, does not assign
        /// Callbacks.Implementation and runs no license check.
        /// </summary>
        public EngineFactoryRpcService(IConnection connection, IEngineFactoryCommands commands,
                                       IRpcCallbacksStub<IEngineFactoryCommands, IEngineFactoryCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EngineFactoryRpcService" /> class.
        /// </summary>
        /// <param name="ipc">
        /// The service to communicate with the remote endpoint.
        /// </param>
        internal EngineFactoryRpcService(ChromiumIpc ipc, LicenseReport licenseReport,
                                         StackTrace  stackTrace = null)
            : this(ipc.InitialConnection,
                   new EngineFactoryCommands(ipc.InitialConnection, null),
                   new EngineFactoryCallbacks())
        {
            Ipc                   = ipc;
            // Incoming callbacks are routed to this instance before the license request is sent.
            Callbacks.Implementation = this;

            var request  = PrepareLicenseCheckRequest(licenseReport.Key, stackTrace);
            // WaitResult blocks the constructing thread until the remote side answers.
            var response = ApplyLicense(request).WaitResult();
            if (response.Status != LicenseVerificationStatus.Valid)
            {
                // Exit is sent over the initial connection while the IPC is still alive, and the
                // IPC is disposed only after that.
                Exit(new Empty());
                Ipc.Dispose();

                var exception = LicenseExceptions.FromStatus(response.Status, licenseReport);
                // FromStatus as written returns a new exception for every status, so the
                // null-forgiving operator does not hide a null path.
                LicenseLog.Severe(exception!.Message);
                throw exception;
            }
        }

        public Task<ApplyLicenseResponse> ApplyLicense(License request) =>
            Commands.ApplyLicense(request);

        public Task<EngineId> CreateEngine(Empty request) => Commands.CreateEngine(request);

        public Task<Empty> Exit(Empty request) => Commands.Exit(request);

        /// <summary>
        /// Read once per process from the assembly metadata and sent as ProductVersion with every
        /// license request.
        /// </summary>
        private static readonly string CurrentVersion =
            typeof(EngineFactoryRpcService).Assembly.GetName().Version!.ToString();

        private static readonly Logger LicenseLog = LoggerProvider.GetLicenseLogger();

        private static License PrepareLicenseCheckRequest(string        licenseKey,
                                                          StackTrace? stackTrace = null)
        {
            // When no trace is passed, it is captured here, inside the constructor's call chain.
            stackTrace ??= new StackTrace();
            return new License
            {
                ProductName    = "DotNetBrowser",
                ProductVersion = CurrentVersion,
                StackTrace     = stackTrace.Pack(),
                Key            = licenseKey ?? string.Empty
            };
        }
    }
}
