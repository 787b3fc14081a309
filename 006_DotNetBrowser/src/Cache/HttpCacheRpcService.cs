/*
 * Gives one profile's HTTP cache a size query and a clear operation, each sent as a command over
 * the IPC connection with the profile's id. The service registers itself to receive callbacks.
 * Size blocks on its reply, while Clear hands the pending task back to the caller.
 */
using System.Threading.Tasks;
using DotNetBrowser.Cache.Internal.Rpc;
using DotNetBrowser.Engine;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.Time.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Cache;

internal class HttpCacheRpcService :
        RpcServiceBase<IHttpCacheCommands, IHttpCacheCallbacks>, IHttpCache,
        IHttpCacheCallbacks
{
    public IProfileImpl Profile { get; }

    /// <summary>
    /// Every read sends a new request and blocks until the reply arrives, so nothing is cached
    /// between reads.
    /// </summary>
    public long Size => Commands.Size(Profile.Id).WaitResult().Value;

    /// <summary>
    /// Explicit interface members let the public Profile keep its IProfileImpl type, while
    /// IHttpCache sees it as IProfile.
    /// </summary>
    IEngine IHttpCache.Engine => Profile.Engine;

    IProfile IHttpCache.Profile => Profile;

    public HttpCacheRpcService(IProfileImpl profile, IConnection connection) :
            base(connection, new HttpCacheCommands(connection, profile.Id), new HttpCacheCallbacks())
    {
        Profile = profile;
        Callbacks.Implementation = this;
    }

    public Task Clear()
    {
        // Both range bounds are the default Timestamp instance, and the task is returned without
        // waiting, unlike Size.
        return Commands.Clear(new ClearProfileDataRequest
                                      {
                                              Id = Profile.Id,
                                              From = DotNetBrowser.Time.Internal.Rpc.Timestamp.DefaultInstance,
                                              To = DotNetBrowser.Time.Internal.Rpc.Timestamp.DefaultInstance
                                      });
    }

}
