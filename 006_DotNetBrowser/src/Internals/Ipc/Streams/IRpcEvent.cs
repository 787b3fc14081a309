using System;
using DotNetBrowser.Util;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IRpcEvent<TMessage> where TMessage : class
    {
        /// <summary>
        /// The unique target ID of the class that contains this event.
        /// </summary>
        IMessage SubscriptionId { get; set; }

        /// <summary>
        /// The number of subscriptions for this event.
        /// </summary>
        int SubscriptionCount { get; set; }

        /// <summary>
        /// Handler holds a single delegate, so assigning it replaces the earlier handler rather
        /// than adding one.
        /// </summary>
        Action<TMessage> Handler { get; set; }

        EventTaskFactoryProvider EventTaskFactoryProvider { get; set; }
    }
}
