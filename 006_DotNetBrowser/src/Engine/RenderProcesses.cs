/*
 * Keeps a registry of RenderProcess objects, keyed by id, for one ChromiumIpc. Create obtains the
 * render connection, wraps it in a RenderProcess and registers it. Disposing that process later
 * removes its entry. Remove takes a process out of the registry and disposes it. Both begin with
 * the inherited CheckState.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// A default implementation of service which creates a {@code RenderProcess}.
    /// </summary>
    internal class RenderProcesses : ConnectionStateListener, IRenderProcesses
    {
        private IRepository<RenderProcessId, RenderProcess> Processes { get; } =
            new Repository<RenderProcessId, RenderProcess>();

        private ChromiumIpc Ipc { get; }

        /// <summary>
        /// The lookup is delegated to the repository's GetById.
        /// </summary>
        public RenderProcess this[RenderProcessId id] => Processes.GetById(id);

        public RenderProcesses(ChromiumIpc ipc) : base(ipc.InitialConnection)
        {
            Ipc = ipc;
        }

        public RenderProcess? Create(RenderProcessId renderProcessId, ConnectionId renderConnectionId)
        {
            CheckState();
            
            RenderProcess? renderProcess = null;
            // When the connection is null, a warning is logged, nothing is registered and Create
            // returns null.
            var            connection    = Ipc.GetOrWaitConnection(renderConnectionId);
            if (connection == null)
            {
                Log.Warning("Failed to find render connection for {0} , process = {1}",
                                     renderConnectionId, renderProcessId);
            }

            if (connection != null)
            {
                renderProcess        = new RenderProcess(renderProcessId, connection);

                // The handler captures the id, so a process disposed from elsewhere still leaves
                // the registry.
                renderProcess.Disposed += (sender, args) => Processes.Remove(renderProcessId);
                Processes.Add(renderProcess);
            }

            return renderProcess;
        }

        public void Remove(RenderProcessId renderProcessId)
        {
            CheckState();
            
            // For an unknown id, the null-conditional skips Dispose.
            Processes.Remove(renderProcessId)?.Dispose();
        }
    }
}
