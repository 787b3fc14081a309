// Stand-in for the engine process (see Program.cs): its request dispatch.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc.Rpc;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Routes the requests of every channel: stream stages to <see cref="Streams"/> as they arrive,
    /// commands one after another in the order each channel received them. A command that waits (for a
    /// callback answer, in which the library may send nested requests, or for a load) lets the next go
    /// on meanwhile (<see cref="Release"/>). A method without a behaviour is answered with its empty
    /// response message, read from the service descriptors.
    /// </summary>
    internal sealed class Dispatcher
    {
        private readonly Dictionary<string, ServiceDescriptor> services;
        private readonly Dictionary<string, Behaviour> behaviours = new Dictionary<string, Behaviour>();

        /// <summary>
        /// Per channel, the turn of the command received last: done once it is answered or released.
        /// </summary>
        private readonly Dictionary<Channel, Task> lastTurns = new Dictionary<Channel, Task>();

        /// <summary>
        /// The turn of the command this thread serves.
        /// </summary>
        [ThreadStatic] private static TaskCompletionSource turn;

        public Dispatcher()
        {
            services = typeof(Dispatcher).Assembly.GetTypes()
                .Where(type => type.Name.EndsWith("Reflection"))
                .Select(type => type.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static))
                .Select(property => property?.GetValue(null) as FileDescriptor)
                .Where(file => file != null)
                .SelectMany(file => file.Services)
                .ToDictionary(service => service.FullName);
        }

        public Streams Streams { get; } = new Streams();

        /// <summary>
        /// Gives a method a behaviour. <paramref name="answered"/> runs after the reply was sent.
        /// </summary>
        public void Command(string service, string method, Func<IMessage, IMessage> handler, Action answered = null)
        {
            behaviours.Add(service + "." + method, new Behaviour(handler, answered));
        }

        public void Command<TRequest>(string service, string method, Func<TRequest, IMessage> handler,
            Action answered = null)
        {
            Command(service, method, request => handler((TRequest) request), answered);
        }

        public void Handle(Channel channel, RpcRequest request)
        {
            MethodDescriptor method = null;
            if (services.TryGetValue(request.ServiceName, out ServiceDescriptor service))
            {
                method = service.FindMethodByName(request.MethodName);
            }

            if (method == null)
            {
                Log.Warning("Unknown method " + request.ServiceName + "/" + request.MethodName);
            }

            if (request.DataCase == RpcRequest.DataOneofCase.StreamData)
            {
                Streams.Handle(channel, request, method);
            }
            else
            {
                var ownTurn = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                Task previous;
                lock (lastTurns)
                {
                    previous = lastTurns.GetValueOrDefault(channel, Task.CompletedTask);
                    lastTurns[channel] = ownTurn.Task;
                }

                previous.ContinueWith(_ =>
                {
                    turn = ownTurn;
                    Answer(channel, request, method);
                    turn = null;
                    ownTurn.TrySetResult();
                }, TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Lets the commands received after the one this thread serves go on while it waits.
        /// </summary>
        public static void Release() => turn?.TrySetResult();

        private void Answer(Channel channel, RpcRequest request, MethodDescriptor method)
        {
            var data = new ResponseData { Status = Status.Failed };
            Behaviour behaviour = null;
            try
            {
                if (method != null)
                {
                    IMessage input = method.InputType.Parser.ParseFrom(request.RequestData.SerializedMessage);
                    IMessage output = behaviours.TryGetValue(method.FullName, out behaviour)
                        ? behaviour.Handler(input)
                        : method.OutputType.Parser.ParseFrom(ByteString.Empty);
                    data = new ResponseData { Status = Status.Ok, SerializedMessage = output.ToByteString() };
                }
            }
            catch (Exception e)
            {
                Log.Error(method.FullName + " failed: " + e);
            }

            channel.Send(new RpcResponse { RequestId = request.Id, ResponseData = data });
            behaviour?.Answered?.Invoke();
        }

        private sealed record Behaviour(Func<IMessage, IMessage> Handler, Action Answered);
    }
}
