/*
 * Event endpoint that hands each received message to Handler, holds a subscription count and id,
 * and takes its task factory from a provider.
 */
using System;
using DotNetBrowser.Util;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IRpcEvent<TMessage> where TMessage : class
    {
        EventTaskFactoryProvider EventTaskFactoryProvider { get; set; }

        Action<TMessage> Handler { get; set; }

        int SubscriptionCount { get; set; }
        IMessage SubscriptionId { get; set; }
    }
}
