using System;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    /// <summary>
    /// Asynchronously reads messages.
    /// </summary>
    /// <typeparam name="TMessage">Message type.</typeparam>
    internal interface IStreamReader<TMessage> : IAutoDisposable
    {
        /// <summary>
        /// Receives both the raw stream message and the parsed message.
        /// </summary>
        Action<StreamMessage, TMessage> Handler { get; set; }
    }
}
