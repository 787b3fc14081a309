/*
 * A duplex streaming call that exposes a reader for responses and a writer for requests. It has an
 * asynchronous Initialize step and supports disposal.
 */
using System;
using System.Threading.Tasks;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    /// <summary>
    /// Duplex streaming call.
    /// <para />
    /// See: https://github.com/grpc/grpc-dotnet/blob/master/src/Grpc.Core.Api/IAsyncClientStreamingCall.cs
    /// </summary>
    internal interface IRpcBidirectionalStreamingCall<in TRequest, TResponse> : IDisposable, IAutoDisposable
    {
        IStreamReader<TResponse> ResponseStream { get; }

        IAsyncStreamWriter<TRequest> RequestStream { get; }

        Task Initialize();
    }
}
