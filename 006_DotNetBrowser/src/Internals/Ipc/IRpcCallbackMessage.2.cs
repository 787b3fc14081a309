/*
 * Protobuf message shape shared by RPC callbacks: a target id, a subscribe flag, and the request
 * and its response carried together.
 */
using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc
{
    internal interface
        IRpcCallbackMessage<TIdentifier, TRequest, TResponse> : IMessage
    {
        TRequest Request { get; set; }
        TResponse Response { get; set; }
        bool Subscribe { get; set; }
        TIdentifier Target { get; set; }
    }
}
