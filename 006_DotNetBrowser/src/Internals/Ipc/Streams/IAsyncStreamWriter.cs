using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    // See https://github.com/grpc/grpc-dotnet/blob/master/src/Grpc.Core.Api/IAsyncStreamWriter.cs
    /// <summary>
    /// Asynchronously writes messages to a channel.
    /// </summary>
    /// <typeparam name="TMessage">Message type.</typeparam>
    internal interface IAsyncStreamWriter<in TMessage>
    {
        /// <summary>
        /// Completes writes to this channel as <see cref="o:WriteAsync"/>
        /// calls are no longer allowed. This method can be called multiple times.
        /// </summary>
        Task CompleteAsync();

        /// <summary>
        /// Asynchronously writes a message.
        /// </summary>
        Task WriteAsync(TMessage message, StreamMessage originalMessage = null);

        /// <summary>
        /// Writes a subscription.
        /// </summary>
        Task<bool> WriteSubscriptionRequestAsync(TMessage subscriptionMessage, bool subscribe);
    }
}
