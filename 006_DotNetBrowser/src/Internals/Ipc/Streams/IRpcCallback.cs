using System;
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IRpcCallback<TIdentifier, TRequest, TResponse> where TIdentifier : class, IMessage where TRequest : class, IMessage, new() where TResponse : class, IMessage, new()
    {
        /// <summary>
        /// The unique target ID of the class that contains this callback.
        /// Can be set to NULL if the target doesn't support subscription mode.
        /// </summary>
        TIdentifier TargetId { get; set; }

        /// <summary>
        /// TargetId may be null only when the target does not use subscription mode.
        /// </summary>
        bool SubscriptionEnabled { get; set; }

        /// <summary>
        /// Maps each incoming request to the response sent back. Setting it replaces any earlier
        /// handler.
        /// </summary>
        Func<TRequest, TResponse> Handler { get; set; }
    }
}
