/*
 * Adds removal of a session by id and an asynchronous start-casting call to the public cast
 * sessions interface.
 */
using System.Threading.Tasks;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Cast
{
    internal interface ICastSessionsImpl : ICastSessions
    {
        void RemoveCastSession(CastSessionId sessionId);

        Task<ICastSession> StartCasting(StartCastingRequest request);
    }
}
