/*
 * Generic RPC client core that service-specific commands build on. CallMethod sends one request
 * and awaits a typed reply. CreateEventStub makes a stream of messages with a default subscription
 * id. CreateCallbackStub makes a request and response callback parsed with the given
 * MessageParser.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc
{
    internal interface IRpcCommandsStub : IRpcService, IDisposable
    {
        Task<TMessage> CallMethod<TMessage>(string serviceName, string method,
            IMessage request) where TMessage : class, IMessage, IMessage<TMessage>, new();

        RpcCallback<TIdentifier, TRequest, TResponse> CreateCallbackStub<TIdentifier,
            TRequest, TResponse>(string serviceName, string method,
            MessageParser callbackMessageParser)
            where TIdentifier : class, IMessage
            where TRequest : class, IMessage, new()
            where TResponse : class, IMessage, new();

        RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method,
            IMessage defaultSubscriptionId) where TMessage : class, IMessage, IMessage<TMessage>, new();
    }
}
