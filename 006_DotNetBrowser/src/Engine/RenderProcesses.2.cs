/*
 * Keeps a registry of render processes keyed by id, each one bound to its own IPC connection.
 * Create resolves the connection, or waits for it, then builds and registers the process.
 * Disposing a process removes it from the registry, and Remove both unregisters and disposes it.
 * Both operations first call the state check inherited from the listener on the initial
 * connection.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    internal class RenderProcesses : ConnectionStateListener, IRenderProcesses
    {
        private ChromiumIpc Ipc { get; }

        public RenderProcess this[RenderProcessId id] => Processes.GetById(id);

        private IRepository<RenderProcessId, RenderProcess> Processes { get; } =
            new Repository<RenderProcessId, RenderProcess>();

        public RenderProcesses(ChromiumIpc ipc) : base(ipc.InitialConnection, true)
        {
            Ipc = ipc;
        }

        public RenderProcess Create(RenderProcessId renderProcessId,
            ConnectionId renderConnectionId)
        {
            CheckState();
            RenderProcess renderProcess = null;

            // This call may block until the connection appears. A null result makes Create return
            // null and register nothing.
            var renderConnection = Ipc.GetOrWaitConnection(renderConnectionId);
            if (renderConnection == null)
            {
                Log.Warning("Failed to find render connection for {0} , process = {1}", 
                    renderConnectionId, renderProcessId);
            }
            else
            {
                renderProcess = new RenderProcess(renderProcessId, renderConnection);
                // The handler keeps the registry in step when a process is disposed elsewhere.
                renderProcess.Disposed += (sender, args) => Processes.Remove(renderProcessId);
                Processes.Add(renderProcess);
            }

            return renderProcess;
        }

        public void Remove(RenderProcessId renderProcessId)
        {
            CheckState();
            // The null-conditional operator means an unknown id disposes nothing.
            Processes.Remove(renderProcessId)?.Dispose();
        }
    }
}
