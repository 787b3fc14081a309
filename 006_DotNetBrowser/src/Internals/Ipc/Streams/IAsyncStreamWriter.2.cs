/*
 * Async writer for a message stream. It writes messages, optionally with an originating
 * StreamMessage, sends subscribe or unsubscribe requests whose task yields a bool, and completes
 * the stream.
 */
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IAsyncStreamWriter<in TMessage>
    {
        Task CompleteAsync();

        Task<bool> WriteSubscriptionRequestAsync(TMessage subscriptionMessage, bool subscribe);

        Task WriteAsync(TMessage message, StreamMessage originalMessage = null);
    }
}
