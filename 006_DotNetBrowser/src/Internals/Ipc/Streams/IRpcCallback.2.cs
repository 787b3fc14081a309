/*
 * Callback endpoint: Handler turns each incoming request into a response, TargetId selects the
 * addressed object, and SubscriptionEnabled switches the subscription on or off.
 */
using System;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IRpcCallback<TIdentifier, TRequest, TResponse>
        where TIdentifier : class, IMessage
        where TRequest : class, IMessage, new()
        where TResponse : class, IMessage, new()
    {
        Func<TRequest, TResponse> Handler { get; set; }
        bool SubscriptionEnabled { get; set; }
        TIdentifier TargetId { get; set; }
    }
}
