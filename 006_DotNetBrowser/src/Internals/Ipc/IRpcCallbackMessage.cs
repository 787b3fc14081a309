using Google.Protobuf;

namespace DotNetBrowser.Internals.Ipc
{
    /// <summary>
    /// Base interface of all the RPC callback messages.
    /// </summary>
    internal interface IRpcCallbackMessage<TIdentifier, TRequest, TResponse> : IMessage
    {
        /// <summary>
        /// Envelope for one callback: target id, request, response and a subscription flag.
        /// </summary>
        TIdentifier Target { get; set; }

        TRequest Request { get; set; }

        TResponse Response { get; set; }

        bool Subscribe { get; set; }
    }
}
