/*
 * Client-side stub for one named service over a connection. CallMethod serializes a protobuf
 * request into an RpcRequest with a fresh id and sends it. It returns a task that completes from
 * the parsed response. While a call is pending, disposal of the connection faults its task with
 * ConnectionClosedException, and disposal of the stub cancels it. Both handlers are detached once
 * a response arrives. Callback and event stubs share the same connection and connection-closed
 * setting. The optional timeout is handed unchanged to each call's task source.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Engine;
using Rpc = DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Logging;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc.Connections
{
    internal class RpcCommandsStub : ConnectionStateListener, IRpcCommandsStub
    {
        private readonly TimeSpan? commandTimeout;

        private readonly bool observeConnectionClosed;

        public string Name { get; }

        /// <summary>
        /// This overload never sets a command timeout.
        /// </summary>
        public RpcCommandsStub(string serviceName,
                               IConnection connection,
                               bool observeConnectionClosed = true)
            : this(serviceName, connection,
                   new Parameters(observeConnectionClosed, null))
        {
        }

        public RpcCommandsStub(string serviceName,
                               IConnection connection,
                               Parameters parameters)
            : base(connection, parameters.ObserveConnectionClosed)
        {
            // The base constructor has already run with the connection by the time the name is
            // validated.
            if (string.IsNullOrWhiteSpace(serviceName))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(serviceName));
            }

            this.observeConnectionClosed = parameters.ObserveConnectionClosed;
            this.commandTimeout = parameters.CommandTimeout;
            Name = serviceName;
        }

        public Task<TMessage> CallMethod<TMessage>(string serviceName,
                                                   string method,
                                                   IMessage request)
            where TMessage : class, IMessage, IMessage<TMessage>, new()
        {
            // The request is serialized at this point, so later changes to the request object do
            // not affect what is sent.
            var rpcRequest = new Rpc.RpcRequest
            {
                Id = Id.Generate(),
                ServiceName = serviceName,
                MethodName = method,
                RequestData = new Rpc.RequestData
                {
                    SerializedMessage = request.ToByteString(),
                }
            };

            RpcLogging.LogClientRequest(rpcRequest, request);

            var tcs = new RpcTaskCompletionSource<TMessage>(rpcRequest, commandTimeout);

            void SetException(object sender, EventArgs args)
            {
                var exception =
                    new ConnectionClosedException("The connection to Chromium was unexpectedly " +
                                                  "closed when processing this request.",
                                                  serviceName,
                                                  method);
                // TrySetException returns false for an already completed task, so the warning is
                // logged only when this closure actually failed the call.
                if (tcs.TrySetException(exception))
                {
                    RpcLogging.LogClientRequestWarning(
                        rpcRequest,
                        "The connection to Chromium was unexpectedly " +
                        "closed when processing this request.");
                }
            }

            void SetCanceled(object sender, EventArgs args)
            {
                tcs.TrySetCanceled();
            }

            // Subscribing before Send means a disposal during or right after sending still
            // completes the task.
            Connection.Disposed += SetException;
            Disposed += SetCanceled;

            Connection.Send(rpcRequest, rpcResponse =>
            {
                try
                {
                    // Detaching here stops a later disposal of the connection or the stub from
                    // touching this finished call.
                    Connection.Disposed -= SetException;
                    Disposed -= SetCanceled;

                    // A response without ResponseData is parsed from zero bytes. Protobuf then
                    // yields a TMessage with every field at its default.
                    var serializedMessageBytes =
                        (rpcResponse.ResponseData?.SerializedMessage.ToByteArray()) ?? new byte[] {};

                    var parser = new MessageParser<TMessage>(() => new TMessage());
                    var result = parser.ParseFrom(serializedMessageBytes);

                    RpcLogging.LogClientResponse(rpcResponse, rpcRequest, result);

                    // If parsing, logging or SetResult throws, the catch below logs it and tries
                    // to fault the task. This has no effect if the task is already complete.
                    tcs.SetResult(result);
                }
                catch (Exception ex)
                {
                    LoggerProvider.GetIpcLogger().Severe(
                        $"Failed to process response for request id={rpcResponse?.RequestId?.Value}.",
                        ex);
                    tcs.TrySetException(ex);
                }
            }, ex => tcs.TrySetException(ex));

            return tcs.Task;
        }

        /// <summary>
        /// Nothing is sent here. The callback gets the connection and the stub's connection-closed
        /// setting.
        /// </summary>
        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName,
                                                                                  string method,
                                                                                  MessageParser
                                                                                      callbackMessageParser)
            where TId : class, IMessage
            where TReq : class, IMessage, new()
            where TResp : class, IMessage, new()
        {
            var callback =
                new RpcCallback<TId, TReq, TResp>(Connection,
                                                  serviceName,
                                                  method,
                                                  callbackMessageParser,
                                                  observeConnectionClosed);
            return callback;
        }

        /// <summary>
        /// Builds the event stub with the given default subscription id. Nothing is sent or
        /// subscribed here.
        /// </summary>
        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName,
                                                            string method,
                                                            IMessage defaultSubscriptionId)
            where TMessage : class, IMessage, IMessage<TMessage>, new()
        {
            var e = new RpcEvent<TMessage>(Connection,
                                           serviceName,
                                           method,
                                           defaultSubscriptionId,
                                           observeConnectionClosed);
            return e;
        }

        /// <summary>
        /// Immutable settings for the stub. A null timeout is passed on to each call's task source
        /// unchanged.
        /// </summary>
        internal sealed class Parameters
        {
            public TimeSpan? CommandTimeout { get; }

            public bool ObserveConnectionClosed { get; }

            public Parameters(bool observeConnectionClosed = true,
                              TimeSpan? commandTimeout = null)
            {
                ObserveConnectionClosed = observeConnectionClosed;
                CommandTimeout = commandTimeout;
            }
        }
    }
}
