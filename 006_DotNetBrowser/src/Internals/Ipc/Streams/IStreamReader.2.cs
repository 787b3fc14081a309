/*
 * Reads a stream and passes each message, with its raw StreamMessage, to Handler.
 */
using System;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc.Streams
{
    internal interface IStreamReader<TMessage> : IAutoDisposable
    {
        Action<StreamMessage, TMessage> Handler { get; set; }
    }
}
