/*
 * Exposes the internal session and receiver interfaces alongside the public media casting
 * interface.
 */
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Cast
{
    internal interface IMediaCastingImpl : IMediaCasting
    {
        ICastSessionsImpl CastSessions { get; }

        IMediaReceiversImpl Receivers { get; }
    }
}
