/*
 * Exercises the IPC layer through the TestService command and callback stubs on the initial
 * connection of a ChromiumIpc. Ping returns the value it is sent. InvokeCallback makes the engine
 * call OnRunCallback, which pings the engine again before answering, and the engine then reports
 * the answer through the WhenCallbackAnswered event. Subscribe binds a Handler and turns both
 * subscriptions on. The subscription state lives on the commands object, so tests change it there.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf.WellKnownTypes;
using Xunit;

namespace DotNetBrowser.Tests.Ipc
{
    /// <summary>
    /// Commands, events and callbacks across the process boundary, through ChromiumIpc and the
    /// rpc.TestService stubs, against the stand-in engine.
    /// </summary>
    public class ConnectionTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own connection, and Dispose closes the commands before the connection
        /// under them.
        /// </summary>
        private readonly ChromiumIpc ipc = ChromiumIpc.Create(StandIn.Options());
        private readonly TestServiceCommands commands;

        public ConnectionTests()
        {
            commands = new TestServiceCommands(ipc.InitialConnection, new TestId {Uuid = "test"});
        }

        public void Dispose()
        {
            commands.Dispose();
            ipc.Dispose();
        }

        [Fact]
        public async Task CallbackCallsBackInNestedModeAndTheEventReportsItsAnswer()
        {
            TaskCompletionSource<int> answered = Subscribe();

            // A plain round trip first shows the connection works before the callback is tried.
            Assert.Equal(7, (await commands.Ping(new Int32Value {Value = 7})).Value);
            await commands.InvokeCallback(new Int32Value {Value = 41});

            // 41 reaches the callback, the handler pings 41 + 1, the ping returns 42, and the
            // event reports 42. The ten-second bound keeps a lost event from hanging the test.
            Assert.Equal(42, await answered.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public async Task MethodTheEngineFailsFaultsTheCall()
        {
            // The interface exposes CallMethod, which takes any method name, including one the
            // service does not have.
            IRpcCommandsStub stub = commands;

            // The engine fails the unknown method, and the call's task faults with
            // InvalidOperationException.
            await Assert.ThrowsAsync<InvalidOperationException>(
                () => stub.CallMethod<Empty>(TestServiceCommands.ServiceName, "NoSuchMethod", new Empty()));
        }

        [Fact]
        public async Task UnsubscribedCallbackAndEventAreNotCalled()
        {
            TaskCompletionSource<int> answered = Subscribe();
            // Undoes both steps of Subscribe: the callback subscription is turned off and the
            // event count goes back to zero.
            commands.OnRunCallback.SubscriptionEnabled = false;
            commands.WhenCallbackAnswered.SubscriptionCount--;

            await commands.InvokeCallback(new Int32Value {Value = 1});

            // With neither subscription active, no event reaches the handler, so answered has no
            // result.
            Assert.False(answered.Task.IsCompleted);
        }

        private TaskCompletionSource<int> Subscribe()
        {
            var answered = new TaskCompletionSource<int>();
            var callbacks = new TestServiceCallbacks {Implementation = new Handler(commands, answered)};
            // The callbacks are bound before the subscriptions are switched on.
            callbacks.Bind(commands);
            commands.OnRunCallback.SubscriptionEnabled = true;
            // Event subscriptions are counted, so each subscriber adds one and removing it
            // subtracts one.
            commands.WhenCallbackAnswered.SubscriptionCount++;
            return answered;
        }

        /// <summary>
        /// Answers the callback with a value it gets from the engine while the engine waits.
        /// </summary>
        private sealed class Handler : ITestServiceCallbacks
        {
            private readonly TaskCompletionSource<int> answered;
            private readonly TestServiceCommands commands;

            public Handler(TestServiceCommands commands, TaskCompletionSource<int> answered)
            {
                this.commands = commands;
                this.answered = answered;
            }

            public RunCallback.Types.Response OnRunCallback(RunCallback.Types.Request request)
            {
                // The handler blocks on a second command while the engine waits for the callback's
                // answer, which is the nested mode the first test names.
                int value = commands.Ping(new Int32Value {Value = request.Data + 1}).Result.Value;
                return new RunCallback.Types.Response {Data = value};
            }

            public void WhenCallbackAnswered(CallbackAnswered request)
            {
                // TrySetResult keeps the first reported answer and ignores any later ones.
                answered.TrySetResult(request.Data);
            }
        }
    }
}
