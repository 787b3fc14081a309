using System;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.License;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Creates engines.
    /// </summary>
    public static class EngineFactory
    {
        /// <summary>
        /// Starts the engine process with the given options, applies the license and creates the
        /// engine.
        /// </summary>
        /// <param name="options">The options of the new engine.</param>
        /// <returns>A new <see cref="IEngine"/> instance.</returns>
        /// <exception cref="LicenseException">No valid license was found.</exception>
        /// <exception cref="EngineInitializationException">The engine process could not be started.</exception>
        public static IEngine Create(EngineOptions options)
        {
            // The license is looked up before the process starts, so the key found here is the one
            // the engine process checks.
            var licenseReport = new LicenseLocator().Locate(options.LicenseKey);
            var ipc = ChromiumIpc.Create(options);
            try
            {
                var engineFactory = new EngineFactoryRpcService(ipc, licenseReport);
                var engineId = engineFactory.CreateEngine(new Empty()).WaitResult();
                return new EngineRpcService(ipc, engineId);
            }
            catch (Exception)
            {
                // Whatever failed after the process started, the process does not outlive it.
                ipc.Dispose();
                throw;
            }
        }
    }
}
