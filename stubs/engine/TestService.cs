// Stand-in for the engine process (see Program.cs): its rpc.TestService service.
using System.Linq;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.TestService</c>: a command, a callback and an event, to exercise the transport.
    /// </summary>
    internal sealed class TestService
    {
        private const string Name = "rpc.TestService";
        private readonly Streams streams;

        public TestService(Dispatcher dispatcher)
        {
            streams = dispatcher.Streams;
            dispatcher.Command<Int32Value>(Name, "Ping", value => value);
            dispatcher.Command<Int32Value>(Name, "InvokeCallback", InvokeCallback);
        }

        /// <summary>
        /// Runs the callback of the first subscriber, tells the answer to the event's subscribers, and
        /// only then replies.
        /// </summary>
        private IMessage InvokeCallback(Int32Value value)
        {
            ByteString target = streams.Targets(Name, "OnRunCallback").FirstOrDefault();
            if (target != null)
            {
                RunCallback answer = streams.Call(Name, "OnRunCallback", new RunCallback
                {
                    Target = TestId.Parser.ParseFrom(target),
                    Request = new RunCallback.Types.Request { Data = value.Value }
                });
                if (answer != null)
                {
                    streams.Push(Name, "WhenCallbackAnswered", null, new CallbackAnswered { Data = answer.Response.Data });
                }
            }

            return new Empty();
        }
    }
}
