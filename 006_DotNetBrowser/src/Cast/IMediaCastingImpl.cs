/*
 * Extends the public media-casting API with internal access to its cast-session and receiver
 * implementations.
 */
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Streams;
using Rpc = DotNetBrowser.Cast.Internal.Rpc;

namespace DotNetBrowser.Cast
{
    internal interface IMediaCastingImpl : IMediaCasting
    {
        ICastSessionsImpl CastSessions { get; }
        IMediaReceiversImpl Receivers { get; }
    }
}
