/*
 * A two-way streaming RPC call that pairs a request writer with a response reader, with setup
 * running through the Initialize task.
 */
using System;
using System.Threading.Tasks;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IRpcBidirectionalStreamingCall<in TRequest, TResponse> : IDisposable, IAutoDisposable
    {
        IAsyncStreamWriter<TRequest> RequestStream { get; }
        IStreamReader<TResponse> ResponseStream { get; }

        Task Initialize();
    }
}
