/*
 * Keeps a browser's render process registry in step with the engine's notifications. The
 * constructor enables both callback subscriptions, so start and terminate notifications are always
 * delivered to this object. A start adds the process id and its connection id to IRenderProcesses.
 * A termination removes the process, then queues RenderProcessTerminated on EventTaskFactory and
 * replies to the engine without waiting for subscribers. Disposing clears all subscribers before
 * the base cleanup runs.
 */
using System;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// The render processes the engine starts for the browser's pages: each is registered with the
    /// engine's render processes on its own connection before the frames it hosts are created, and
    /// removed when it ends.
    /// </summary>
    internal class RenderProcessesRpcService : RpcServiceBase<IRenderProcessesCommands, IRenderProcessesCallbacks>,
        IRenderProcessesCallbacks
    {
        /// <summary>
        /// The browser is reported as the source in each termination event.
        /// </summary>
        private readonly IBrowserImpl browser;
        private readonly IRenderProcesses renderProcesses;

        public RenderProcessesRpcService(IBrowserImpl browser, IRenderProcesses renderProcesses, IConnection connection)
            : this(browser, renderProcesses, connection, new RenderProcessesCommands(connection, browser.Id, null),
                new RenderProcessesCallbacks())
        {
        }

        public RenderProcessesRpcService(IBrowserImpl browser, IRenderProcesses renderProcesses, IConnection connection,
                                         IRenderProcessesCommands commands,
                                         IRpcCallbacksStub<IRenderProcessesCommands, IRenderProcessesCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            this.renderProcesses = renderProcesses;
            // The implementation is set before the subscriptions are enabled, so incoming
            // callbacks have a target.
            Callbacks.Implementation = this;
            Commands.OnStartRenderProcess.SubscriptionEnabled = true;
            Commands.OnTerminateRenderProcess.SubscriptionEnabled = true;
        }

        public event EventHandler<RenderProcessTerminatedEventArgs> RenderProcessTerminated;

        public StartRenderProcess.Types.Response OnStartRenderProcess(StartRenderProcess.Types.Request request)
        {
            // The engine supplies both ids. The registry entry exists once this call returns and
            // before the engine gets its reply.
            renderProcesses.Create(request.Event.RenderProcessId, request.Event.ConnectionId);
            return StartRenderProcess.Types.Response.DefaultInstance;
        }

        /// <summary>
        /// The public termination statuses have the engine's numbers.
        /// </summary>
        public TerminateRenderProcess.Types.Response OnTerminateRenderProcess(TerminateRenderProcess.Types.Request request)
        {
            var e = request.Event;
            // The process is unregistered before the event is raised, so subscribers never find it
            // still listed.
            renderProcesses.Remove(e.RenderProcessId);
            // The arguments are built here on the callback thread, so the queued task needs
            // nothing further from the request.
            var args = new RenderProcessTerminatedEventArgs(browser, e.ExitCode, (TerminationStatus) e.TerminationStatus);
            // The handler is not awaited: the engine gets its reply at once, and subscribers run
            // later on the event task.
            EventTaskFactory.StartNew(() => RenderProcessTerminated?.Invoke(this, args));
            return TerminateRenderProcess.Types.Response.DefaultInstance;
        }

        protected override void PerformDisposing()
        {
            // The queued lambda reads the event field only when it runs. A termination that is
            // still pending after this line therefore reaches no subscriber.
            RenderProcessTerminated = null;
            base.PerformDisposing();
        }
    }
}
