using System.Threading.Tasks;
using Rpc = DotNetBrowser.Cast.Internal.Rpc;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Internal side of ICastSessions, adding removal by ID and a call that starts casting.
    /// </summary>
    internal interface ICastSessionsImpl : ICastSessions
    {
        /// <summary>
        /// Removes the session with the given ID from this collection.
        /// </summary>
        void RemoveCastSession(DotNetBrowser.Internal.Rpc.CastSessionId sessionId);

        /// <summary>
        /// Starts the casting to the specified media receiver.
        /// </summary>
        /// <param name="request">Request to start casting.</param>
        /// <returns>Started cast session.</returns>
        Task<ICastSession> StartCasting(Rpc.StartCastingRequest request);
    }
}
