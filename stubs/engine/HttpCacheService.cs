// Stand-in for the engine process (see Program.cs): its rpc.HttpCache and rpc.HttpAuthCache services.
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.HttpCache</c> and <c>rpc.HttpAuthCache</c>: per profile, the bodies of the http: responses
    /// its pages loaded, by URL, and the credentials its authentications used, by server and realm.
    /// </summary>
    internal sealed class HttpCacheService
    {
        private readonly Dictionary<ProfileId, Dictionary<string, byte[]>> responses =
            new Dictionary<ProfileId, Dictionary<string, byte[]>>();
        private readonly Dictionary<ProfileId, Dictionary<string, string[]>> credentials =
            new Dictionary<ProfileId, Dictionary<string, string[]>>();

        public HttpCacheService(Dispatcher dispatcher)
        {
            dispatcher.Command<ClearProfileDataRequest>("rpc.HttpCache", "Clear", request => Clear(responses, request.Id));
            dispatcher.Command<ProfileId>("rpc.HttpCache", "Size",
                id => new Int64Value { Value = Read(responses, id, all => all.Values.Sum(body => (long) body.Length)) });
            dispatcher.Command<ProfileId>("rpc.HttpAuthCache", "Clear", id => Clear(credentials, id));
        }

        public void Store(ProfileId profile, string url, byte[] body) => Write(responses, profile, url, body);

        /// <summary>
        /// The user name and password used before for <paramref name="server"/> and <paramref name="realm"/>,
        /// or null.
        /// </summary>
        public string[] Credentials(ProfileId profile, string server, string realm) =>
            Read(credentials, profile, all => all.GetValueOrDefault(server + " " + realm));

        public void StoreCredentials(ProfileId profile, string server, string realm, string[] userAndPassword) =>
            Write(credentials, profile, server + " " + realm, userAndPassword);

        private static Empty Clear<T>(Dictionary<ProfileId, Dictionary<string, T>> store, ProfileId profile)
        {
            lock (store)
            {
                store.Remove(profile);
            }

            return new Empty();
        }

        private static TResult Read<T, TResult>(Dictionary<ProfileId, Dictionary<string, T>> store, ProfileId profile,
            System.Func<Dictionary<string, T>, TResult> read)
        {
            lock (store)
            {
                return read(store.GetValueOrDefault(profile) ?? new Dictionary<string, T>());
            }
        }

        private static void Write<T>(Dictionary<ProfileId, Dictionary<string, T>> store, ProfileId profile, string key,
            T value)
        {
            lock (store)
            {
                if (!store.TryGetValue(profile, out Dictionary<string, T> entries))
                {
                    store[profile] = entries = new Dictionary<string, T>();
                }

                entries[key] = value;
            }
        }
    }
}
