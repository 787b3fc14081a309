/*
 * Declares the generic stub that RPC services run on, where every call is addressed by a service
 * name and a method name. CallMethod returns a task of the typed reply. The other two methods
 * build event and callback stubs for a method.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace DotNetBrowser.Internals.Ipc
{
    /// <summary>
    /// Interface for all Rpc services.
    /// </summary>
    internal interface IRpcCommandsStub : IRpcService, IDisposable
    {
        Task<TMessage> CallMethod<TMessage>(string serviceName, string method, IMessage request) where TMessage : class, IMessage<TMessage>, new();

        /// <summary>
        /// defaultSubscriptionId is passed as a plain IMessage, the same type as
        /// IRpcEvent.SubscriptionId.
        /// </summary>
        RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId) where TMessage : class, IMessage<TMessage>, new();

        /// <summary>
        /// The constraints require reference-type messages, with a new() constraint on the request
        /// and response types.
        /// </summary>
        RpcCallback<TIdentifier, TRequest, TResponse> CreateCallbackStub<TIdentifier, TRequest, TResponse>(string serviceName, string method, MessageParser callbackMessageParser) where TIdentifier : class, IMessage where TRequest : class, IMessage, new() where TResponse : class, IMessage, new();
    }
}
