using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// A page object of a special kind (promise, function, array, map, ...). It is a JsObject with
    /// the commands of its own service besides those of JsObject.
    /// </summary>
    internal abstract class JsObjectWrapper<TCommands, TCallbacks> : JsObject
        where TCommands : class, IRpcService where TCallbacks : class
    {
        private readonly TCommands commands;

        protected JsObjectWrapper(JsContext context, JsObjectId id, IConnection connection, TCommands commands,
                                  IRpcCallbacksStub<TCommands, TCallbacks> callbacks) : base(context, id)
        {
            this.commands = commands;
            Callbacks = callbacks;
            callbacks.Bind(commands);
        }

        /// <summary>
        /// The commands of the object's own service.
        /// </summary>
        protected new TCommands Commands
        {
            get
            {
                CheckState();
                return commands;
            }
        }

        protected new IRpcCallbacks<TCallbacks> Callbacks { get; }

        protected override void PerformDisposing()
        {
            Callbacks.Implementation = null;
            (commands as IDisposable)?.Dispose();
            base.PerformDisposing();
        }
    }
}
