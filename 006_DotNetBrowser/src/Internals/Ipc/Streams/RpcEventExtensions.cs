using System;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    /// <summary>
    /// Keeps the subscription count of an engine event paired with the handlers of the .NET event
    /// that it backs.
    /// </summary>
    internal static class RpcEventExtensions
    {
        /// <summary>
        /// Removes the handler and lowers the count only if the handler was attached, so removing one
        /// that was never added, or removing it twice, leaves the other handlers subscribed.
        /// </summary>
        public static void Unsubscribe<TArgs, TMessage>(this IRpcEvent<TMessage> rpcEvent,
                                                        ref EventHandler<TArgs> handlers,
                                                        EventHandler<TArgs> value)
            where TMessage : class
        {
            var before = handlers;
            handlers -= value;
            if (!ReferenceEquals(before, handlers))
            {
                rpcEvent.SubscriptionCount--;
            }
        }
    }
}
