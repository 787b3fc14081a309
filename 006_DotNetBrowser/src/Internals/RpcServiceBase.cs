#region

using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using System;
using System.Threading.Tasks;

#endregion

namespace DotNetBrowser.Internals
{
    /// <summary>
    ///     Base class for RPC services which needs to communicate back from the server to the client.
    /// </summary>
    /// <typeparam name="TCommands">Type of the commands interface.</typeparam>
    /// <typeparam name="TCallbacks">Type of the callbacks interface.</typeparam>
    internal abstract class RpcServiceBase<TCommands, TCallbacks> : ConnectionStateListener where TCommands : class, IRpcService where TCallbacks : class
    {
        /// <summary>
        ///     RPC callbacks.
        /// </summary>
        protected IRpcCallbacks<TCallbacks> Callbacks { get; }

        /// <summary>
        ///     RPC commands.
        /// </summary>
        protected TCommands Commands
        {
            // Every access checks the connection state first, so commands cannot be reached
            // through this property once that check fails.
            get
            {
                CheckState();

                return commands;
            }
        }

        #region Fields

        private readonly TCommands commands;

        protected readonly EventTaskFactoryProvider EventTaskFactoryProvider;

        #endregion

        /// <summary>
        /// The commands' Name labels the event task factory, and the callbacks are bound to these
        /// same commands before the constructor returns.
        /// </summary>
        protected RpcServiceBase(
            IConnection connection,
            TCommands commands,
            IRpcCallbacksStub<TCommands, TCallbacks> callbacks,
            bool observeConnectionClosed = true) : base(connection, observeConnectionClosed)
        {
            this.commands = commands;
            EventTaskFactoryProvider = new EventTaskFactoryProvider(commands.Name);
            Callbacks = callbacks;
            callbacks.Bind(commands);
        }

        protected TaskFactory EventTaskFactory => EventTaskFactoryProvider.EventTaskFactory;

        /// <inheritdoc />
        protected override void PerformDisposing()
        {
            // The callback implementation is cleared first, so no callback reaches the
            // implementation while the commands and the event factory are being disposed; the base
            // disposal runs last.
            Callbacks.Implementation = null;
            (commands as IDisposable)?.Dispose();
            EventTaskFactoryProvider?.Dispose();
            base.PerformDisposing();
        }
    }
}
