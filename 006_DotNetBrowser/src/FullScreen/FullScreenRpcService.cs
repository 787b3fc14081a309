/*
 * Bridges the engine's full screen notifications to host events and sends the host's exit request
 * back to the engine. The constructor registers this object as the callbacks implementation, so
 * the engine's calls arrive in WhenFullScreenEntered and WhenFullScreenExited. Each of those
 * raises the matching private event on a task from EventTaskFactory rather than on the calling
 * thread. Adding a handler raises the subscription count of the matching RPC event stub. Removing
 * a handler goes through the stub's Unsubscribe. Disposal clears both handler lists before the
 * base disposal runs.
 */
using System;
using DotNetBrowser.Browser.FullScreen.Events;
using DotNetBrowser.FullScreen.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.Browser.FullScreen
{
    /// <summary>
    /// The browser's full screen mode: the engine reports when a page enters and leaves it, and
    /// the host can make the page leave it.
    /// </summary>
    internal class FullScreenRpcService : RpcServiceBase<IFullScreenCommands, IFullScreenCallbacks>, IFullScreen,
        IFullScreenCallbacks
    {
        private readonly IBrowserImpl browser;

        /// <summary>
        /// Builds the default command stub, bound to this browser's id over the given connection,
        /// and a fresh callbacks stub.
        /// </summary>
        public FullScreenRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection, new FullScreenCommands(connection, browser.Id, null), new FullScreenCallbacks())
        {
        }

        public FullScreenRpcService(IBrowserImpl browser, IConnection connection, IFullScreenCommands commands,
                                    IRpcCallbacksStub<IFullScreenCommands, IFullScreenCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // Points incoming engine callbacks at this instance, so that they land in
            // WhenFullScreenEntered and WhenFullScreenExited.
            Callbacks.Implementation = this;
        }

        private event EventHandler<FullScreenEnteredEventArgs> entered;

        private event EventHandler<FullScreenExitedEventArgs> exited;

        public event EventHandler<FullScreenEnteredEventArgs> Entered
        {
            add
            {
                entered += value;
                // The count goes up once for each added handler, even when the same handler is
                // added twice.
                Commands.WhenFullScreenEntered.SubscriptionCount++;
            }
            remove
            {
                // The backing field is passed by ref so that Unsubscribe can change the handler
                // list itself.
                Commands.WhenFullScreenEntered.Unsubscribe(ref entered, value);
            }
        }

        public event EventHandler<FullScreenExitedEventArgs> Exited
        {
            add
            {
                exited += value;
                Commands.WhenFullScreenExited.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenFullScreenExited.Unsubscribe(ref exited, value);
            }
        }

        public void Exit()
        {
            Commands.Exit(browser.Id);
        }

        public void WhenFullScreenEntered(FullScreenEntered request)
        {
            // The handler list is read inside the task, so a handler removed before the task runs
            // is not called.
            EventTaskFactory.StartNew(() => entered?.Invoke(this, new FullScreenEnteredEventArgs(browser)));
        }

        public void WhenFullScreenExited(FullScreenExited request)
        {
            EventTaskFactory.StartNew(() => exited?.Invoke(this, new FullScreenExitedEventArgs(browser)));
        }

        protected override void PerformDisposing()
        {
            // With the delegates dropped, an event task that starts after disposal finds null and
            // raises nothing.
            entered = null;
            exited = null;
            base.PerformDisposing();
        }
    }
}
