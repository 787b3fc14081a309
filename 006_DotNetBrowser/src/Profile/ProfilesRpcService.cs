/*
 * Keeps one wrapper object for each engine profile. The list of profile ids lives in the engine
 * and is fetched with a blocking call whenever it is needed. Wrappers are cached in a local
 * repository and made on demand by GetOrCreate. Default, Create and enumeration all go through
 * GetOrCreate, so an id maps to the same wrapper while it is cached. Remove disposes the local
 * wrapper before asking the engine to delete the profile.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Engine;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Profile
{
    /// <summary>
    /// The profiles of an engine. The engine process keeps the list; each profile it names gets
    /// one <see cref="ProfileRpcService"/>, made on first sight and kept until it is removed or the
    /// engine is disposed.
    /// </summary>
    internal class ProfilesRpcService : RpcServiceBase<IProfileManagerCommands, IProfileManagerCallbacks>, IProfiles,
                                        IProfileManagerCallbacks
    {
        private readonly IEngineImpl engine;
        /// <summary>
        /// Cache of wrappers by profile id; GetOrCreate locks on this object around lookup and
        /// insert.
        /// </summary>
        private readonly Repository<ProfileId, ProfileRpcService> profiles =
            new Repository<ProfileId, ProfileRpcService>();

        public IEngine Engine => engine;

        /// <summary>
        /// Asks the engine for the default profile's id on every read, then returns the cached or a
        /// new wrapper for it.
        /// </summary>
        public IProfileImpl Default => GetOrCreate(Commands.GetDefaultProfile(new Empty()).WaitResult());

        IProfile IProfiles.Default => Default;

        /// <summary>
        /// Counts the ids in the engine's list, which can include profiles that have no wrapper
        /// yet.
        /// </summary>
        public int Count => GetProfileIds().Count;

        public ProfilesRpcService(IEngineImpl engine, IConnection connection)
            : this(engine, connection, new ProfileManagerCommands(connection, engine.Id),
                   new ProfileManagerCallbacks())
        {
        }

        public ProfilesRpcService(IEngineImpl engine, IConnection connection, IProfileManagerCommands commands,
                                  IRpcCallbacksStub<IProfileManagerCommands, IProfileManagerCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.engine = engine;
            Callbacks.Implementation = this;
        }

        public IProfile Create(string name, ProfileType profileType = ProfileType.Regular)
        {
            // Blocks until the engine returns the new id; any type other than Incognito creates a
            // regular profile.
            var id = Commands.CreateProfile(new ProfileOptions
            {
                Name      = name,
                Incognito = profileType == ProfileType.Incognito
            }).WaitResult();
            return GetOrCreate(id);
        }

        /// <summary>
        /// Returns false for a profile that is not one of this engine's.
        /// </summary>
        public bool Remove(IProfile profile)
        {
            if (!(profile is IProfileImpl profileImpl) || !GetProfileIds().Contains(profileImpl.Id))
            {
                return false;
            }

            // The wrapper is disposed first, which in ProfileRpcService tears down its browsers
            // and services, and only then does the engine delete the profile; the ?. covers an id
            // that has no cached wrapper.
            profiles.Remove(profileImpl.Id)?.Dispose();
            Commands.DeleteProfile(profileImpl.Id).WaitResult();
            return true;
        }

        public IEnumerator<IProfile> GetEnumerator() =>
            GetProfileIds().Select(id => (IProfile) GetOrCreate(id)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        protected override void PerformDisposing()
        {
            // Disposes every cached profile, and through each one its browsers, before the base
            // cleanup.
            profiles.Dispose();
            base.PerformDisposing();
        }

        private IList<ProfileId> GetProfileIds() => Commands.GetProfiles(new Empty()).WaitResult().Profile;

        private IProfileImpl GetOrCreate(ProfileId id)
        {
            // The lock makes lookup and add one step, so two threads asking for the same new id
            // cannot both create a wrapper.
            lock (profiles)
            {
                var profile = profiles.GetById(id);
                if (profile == null)
                {
                    profile = new ProfileRpcService(engine, id, Connection);
                    profiles.Add(profile);
                }

                return profile;
            }
        }
    }
}
