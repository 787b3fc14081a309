/*
 * Exposes one profile's HTTP authentication cache by forwarding calls over an IPC connection
 * through a commands stub. The service also registers itself as the callback handler when it is
 * built. Clearing blocks until the remote call finishes.
 */
using DotNetBrowser.Cache.Internal.Rpc;
using DotNetBrowser.Engine;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Logging;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cache;

internal class HttpAuthCacheRpcService :
        RpcServiceBase<IHttpAuthCacheCommands, IHttpAuthCacheCallbacks>, IHttpAuthCache,
        IHttpAuthCacheCallbacks
{
    private readonly IProfileImpl profile;

    public IEngine Engine => profile.Engine;
    public IProfile Profile => profile;

    /// <summary>
    /// Convenience constructor that builds the default command stub, bound to the profile's id, and
    /// a fresh callbacks stub.
    /// </summary>
    public HttpAuthCacheRpcService(IProfileImpl profileImpl, IConnection connection) : this(profileImpl, connection, new HttpAuthCacheCommands(connection, profileImpl.Id), new HttpAuthCacheCallbacks())
    {
    }

    public HttpAuthCacheRpcService(IProfileImpl profileImpl, IConnection connection, IHttpAuthCacheCommands commands, IRpcCallbacksStub<IHttpAuthCacheCommands, IHttpAuthCacheCallbacks> callbacks) : base(connection, commands, callbacks)
    {
        profile = profileImpl;
        // Routes incoming callbacks for this service to this instance.
        Callbacks.Implementation = this;
    }

    public void Clear()
    {
        // Blocks the calling thread until the remote clear completes.
        Commands.Clear(profile.Id).WaitResult();
    }

}
