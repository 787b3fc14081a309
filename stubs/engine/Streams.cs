// Stand-in for the engine process (see Program.cs): its event and callback streams.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Event.Internal.Rpc;
using DotNetBrowser.Internal.Rpc.Rpc;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The event and callback streams the library opened, with the targets each is subscribed to,
    /// and the callback calls that wait for their answers.
    /// </summary>
    /// <remarks>
    /// A subscription target is the serialized id: the packed id of an <c>EventSubscription</c>, or
    /// the <c>target</c> field (number 1) of a callback envelope. An empty target stands for every id.
    /// </remarks>
    internal sealed class Streams
    {
        private readonly object sync = new object();
        private readonly List<Stream> streams = new List<Stream>();
        private readonly Dictionary<long, Pending> pending = new Dictionary<long, Pending>();
        private long lastMessageId;

        /// <summary>
        /// Raised after a stream subscribed to a target, with the stream's service and method.
        /// </summary>
        public event Action<string, string, ByteString> SubscriptionAdded;

        public void Handle(Channel channel, RpcRequest request, MethodDescriptor method)
        {
            StreamData data = request.StreamData;
            var reply = new StreamData { Status = Status.Ok };
            Stream stream;
            ByteString subscribed = null;
            lock (sync)
            {
                stream = Find(channel, request);
                switch (data.StageCase)
                {
                    case StreamData.StageOneofCase.OpenStream:
                        streams.Add(new Stream(channel, request.Id, request.ServiceName, request.MethodName));
                        reply.OpenStream = new Empty();
                        break;
                    case StreamData.StageOneofCase.CloseStream:
                        Remove(stream);
                        reply.CloseStream = new Empty();
                        break;
                    case StreamData.StageOneofCase.Subscribe:
                        if (stream == null || method == null)
                        {
                            reply.Status = Status.Failed;
                        }
                        else
                        {
                            stream.Targets.Add(subscribed = Target(method, data.Subscribe.Bytes));
                        }

                        reply.Subscribe = data.Subscribe;
                        break;
                    case StreamData.StageOneofCase.Unsubscribe:
                        if (stream == null || method == null || !stream.Targets.Remove(Target(method, data.Unsubscribe.Bytes)))
                        {
                            reply.Status = Status.Failed;
                        }

                        reply.Unsubscribe = data.Unsubscribe;
                        break;
                    case StreamData.StageOneofCase.Message:
                        if (pending.Remove(data.Message.Id, out Pending call))
                        {
                            call.Answer.TrySetResult(data.Message.Bytes);
                        }

                        // a callback answer gets no reply
                        return;
                }
            }

            channel.Send(new RpcResponse { RequestId = request.Id, StreamData = reply });
            if (subscribed != null)
            {
                SubscriptionAdded?.Invoke(stream.Service, stream.Method, subscribed);
            }
        }

        /// <summary>
        /// The targets the streams of a method are subscribed to.
        /// </summary>
        public List<ByteString> Targets(string service, string method)
        {
            lock (sync)
            {
                return streams.Where(stream => stream.Service == service && stream.Method == method)
                    .SelectMany(stream => stream.Targets).ToList();
            }
        }

        /// <summary>
        /// Sends an event to every stream subscribed to its target (null: to every subscribed stream).
        /// </summary>
        public void Push(string service, string method, IMessage target, IMessage message)
        {
            foreach (Stream stream in Subscribed(service, method, target?.ToByteString()))
            {
                long id;
                lock (sync)
                {
                    id = ++lastMessageId;
                }

                stream.Channel.Send(Message(stream, id, message.ToByteString()));
            }
        }

        /// <summary>
        /// Sends a callback request to the first stream subscribed to the envelope's target and waits
        /// for the answer. Returns null when nothing is subscribed or the stream closes meanwhile.
        /// </summary>
        public T Call<T>(string service, string method, T envelope) where T : class, IMessage
        {
            var target = (IMessage) envelope.Descriptor.FindFieldByNumber(1).Accessor.GetValue(envelope);
            var answer = new TaskCompletionSource<ByteString>(TaskCreationOptions.RunContinuationsAsynchronously);
            Stream stream = Subscribed(service, method, target?.ToByteString()).FirstOrDefault();
            if (stream == null)
            {
                return null;
            }

            long id;
            lock (sync)
            {
                id = ++lastMessageId;
                pending.Add(id, new Pending(stream, answer));
            }

            stream.Channel.Send(Message(stream, id, envelope.ToByteString()));
            Dispatcher.Release();
            ByteString bytes = answer.Task.Result;
            return bytes == null ? null : (T) envelope.Descriptor.Parser.ParseFrom(bytes);
        }

        /// <summary>
        /// Forgets the streams of a channel that closed.
        /// </summary>
        public void Close(Channel channel)
        {
            lock (sync)
            {
                streams.Where(stream => stream.Channel == channel).ToList().ForEach(Remove);
            }
        }

        private static ByteString Target(MethodDescriptor method, ByteString bytes)
        {
            IMessage message = method.InputType.Parser.ParseFrom(bytes);
            if (message is EventSubscription subscription)
            {
                return (subscription.Subscribe ?? subscription.Unsubscribe)?.Value ?? ByteString.Empty;
            }

            var target = (IMessage) method.InputType.FindFieldByNumber(1).Accessor.GetValue(message);
            return target?.ToByteString() ?? ByteString.Empty;
        }

        private static RpcResponse Message(Stream stream, long id, ByteString bytes)
        {
            return new RpcResponse
            {
                RequestId = stream.Id,
                StreamData = new StreamData
                {
                    Status = Status.Ok,
                    Message = new StreamMessage { Id = id, Bytes = bytes }
                }
            };
        }

        private List<Stream> Subscribed(string service, string method, ByteString target)
        {
            lock (sync)
            {
                return streams.Where(stream => stream.Service == service && stream.Method == method &&
                        stream.Targets.Any(t => target == null || t.IsEmpty || t.Equals(target)))
                    .ToList();
            }
        }

        private Stream Find(Channel channel, RpcRequest request)
        {
            return streams.FirstOrDefault(stream => stream.Channel == channel && stream.Id.Equals(request.Id)) ??
                   streams.LastOrDefault(stream => stream.Channel == channel &&
                                                   stream.Service == request.ServiceName &&
                                                   stream.Method == request.MethodName);
        }

        private void Remove(Stream stream)
        {
            streams.Remove(stream);
            foreach (KeyValuePair<long, Pending> call in pending.Where(call => call.Value.Stream == stream).ToList())
            {
                pending.Remove(call.Key);
                call.Value.Answer.TrySetResult(null);
            }
        }

        private sealed record Stream(Channel Channel, RpcRequestId Id, string Service, string Method)
        {
            public List<ByteString> Targets { get; } = new List<ByteString>();
        }

        private sealed record Pending(Stream Stream, TaskCompletionSource<ByteString> Answer);
    }
}
