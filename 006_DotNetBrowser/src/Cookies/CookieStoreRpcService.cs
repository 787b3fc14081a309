/*
 * Serves one profile's cookie store by sending requests over the connection and converting the
 * replies with CookieExtensions. Most methods return the RPC task with a continuation that maps
 * the reply to a public type; Flush instead blocks until the engine answers. The profile id goes
 * into every request, so calls only touch this profile's cookies.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Cookies.Internal.Rpc;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;
using Timestamp = DotNetBrowser.Time.Internal.Rpc.Timestamp;

namespace DotNetBrowser.Cookies
{
    /// <summary>
    /// The cookies of one profile, kept by the engine and read and changed through calls to it.
    /// </summary>
    internal class CookieStoreRpcService : RpcServiceBase<ICookieStoreCommands, ICookieStoreCallbacks>,
                                           ICookieStore, ICookieStoreCallbacks
    {
        private readonly IProfileImpl profile;

        public IEngine Engine => profile.Engine;

        public IProfile Profile => profile;

        public CookieStoreRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new CookieStoreCommands(connection, profile.Id), new CookieStoreCallbacks())
        {
        }

        /// <summary>
        /// Takes the commands and callbacks as arguments instead of building them, then makes this
        /// object the callbacks' target.
        /// </summary>
        public CookieStoreRpcService(IProfileImpl profile, IConnection connection, ICookieStoreCommands commands,
                                     IRpcCallbacksStub<ICookieStoreCommands, ICookieStoreCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.profile = profile;
            Callbacks.Implementation = this;
        }

        public Task Delete(Cookie cookie)
        {
            // Checked before ToRpc, which reads the cookie's fields.
            Validations.Object.NotNull(cookie, nameof(cookie));
            return Commands.DeleteCookie(new DeleteCookieRequest
            {
                ProfileId = profile.Id,
                Cookie = cookie.ToRpc()
            });
        }

        public Task<int> DeleteAllCookies()
        {
            // Both range bounds are default timestamps; the deleted count comes back as an
            // Int32Value. Because the continuation reads Result, a failed call also faults the
            // returned task, wrapped in an AggregateException.
            return Commands.DeleteAllCookies(new ClearProfileDataRequest
                           {
                               Id = profile.Id,
                               From = Timestamp.DefaultInstance,
                               To = Timestamp.DefaultInstance
                           })
                           .ContinueWith(t => t.Result.Value);
        }

        public void Flush()
        {
            // Blocks the caller until the engine confirms the save.
            Commands.Save(profile.Id).WaitResult();
        }

        public Task<IEnumerable<Cookie>> GetAllCookies(string url = null)
        {
            // Only null selects every cookie; any other string, including an empty one, goes to
            // the per-URL request.
            Task<CookieList> cookies = url == null
                                           ? Commands.GetAllCookies(profile.Id)
                                           : Commands.GetCookiesForUrl(new GetCookiesForUrlRequest
                                           {
                                               ProfileId = profile.Id,
                                               Url = url
                                           });
            return cookies.ContinueWith(t => t.Result.ToCookies());
        }

        public Task<bool> SetCookie(Cookie cookie)
        {
            Validations.Object.NotNull(cookie, nameof(cookie));
            // Yields true only when the result holds the Success case; any other case, including
            // none set, gives false.
            return Commands.SetCookie(new SetCookieRequest
                           {
                               ProfileId = profile.Id,
                               Cookie = cookie.ToRpc()
                           })
                           .ContinueWith(t => t.Result.ValueCase == SetCookieResult.ValueOneofCase.Success);
        }
    }
}
