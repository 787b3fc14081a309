/*
 * Creates and deletes a named Mac IO-surface service through ToolkitLibrary, with the name derived
 * from a port number. Start and Stop are guarded by a started flag, so repeated calls do nothing.
 * Disposal calls Stop, so a started service is deleted before the object goes away.
 */
using System;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine.Platform.Mac {
    /// <summary>
    /// MAC-specific IO-surface service for IPC.
    /// </summary>
    internal class MachService : ObservedDisposableBase {
        /// <summary>
        /// The {0} placeholder takes the port; for example, port 5000 yields a name ending in
        /// "-5000".
        /// </summary>
        private const string ServiceNameTemplate =
            "com.tordetix.browser.MachService-{0}";

        protected static readonly Logger Log =
            LoggerProvider.GetBrowserLogger();

        private readonly ToolkitLibrary library;
        private readonly string serviceName;
        private bool started;

        /// <summary>
        /// Constructing the object creates nothing; the service exists only after Start.
        /// </summary>
        public MachService(ToolkitLibrary library, int port) {
            this.library = library;
            this.serviceName = String.Format(ServiceNameTemplate, port);
        }

        public void Start() {
            if (!started) {
                Log.Verbose("Create IO surface service: {0}", serviceName);
                library.CreateIoSurfaceService(serviceName);
                // The flag is set only after creation returns, so if creation throws, a later
                // Start tries again.
                started = true;
            }
        }

        public void Stop() {
            if (started) {
                Log.Verbose("Delete IO surface service: {0}", serviceName);
                library.DeleteIoSurfaceService(serviceName);
                // Clearing the flag lets Start create the service again.
                started = false;
            }
        }

        /// <summary>
        /// Stop does nothing if the service was never started, so disposing an unstarted instance
        /// calls no library method.
        /// </summary>
        protected override void PerformDisposing() {
            Stop();
            base.PerformDisposing();
        }
    }
}
