/*
 * Keeps the user data profiles of one browser profile by sending each operation to the other
 * process over RPC, and every request carries that profile's id. Reading, adding and clearing
 * block the caller until the reply arrives. A non-empty reply to an add is raised as an exception.
 * Removal sends its request without waiting for it.
 */
using System.Collections.Generic;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.User.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.UserData
{
    internal class UserDataProfileStoreRpcService : RpcServiceBase<IUserDataProfilesCommands, IUserDataProfilesCallbacks>, IUserDataProfileStore
    {
        private readonly IProfileImpl profile;

        /// <summary>
        /// Each read sends a new request and blocks on its Result, so nothing is cached between
        /// reads.
        /// </summary>
        public IReadOnlyList<UserDataProfile> All => Commands.GetAllProfiles(profile.Id).Result.ToUserDataProfiles();

        public IProfile Profile => profile;
        
        public UserDataProfileStoreRpcService(IProfileImpl profile, IConnection connection,
            IUserDataProfilesCommands commands, IRpcCallbacksStub<IUserDataProfilesCommands,
                IUserDataProfilesCallbacks> callbacks) : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
        }
        
        /// <summary>
        /// Creates default commands bound to this profile's id and a new callbacks object.
        /// </summary>
        public UserDataProfileStoreRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection,
                new UserDataProfilesCommands(connection, profile.Id), new UserDataProfilesCallbacks())
        {
        }

        public void Add(UserDataProfile userDataProfile)
        {
            // A null profile is rejected before any request is sent.
            Validations.Object.NotNull(userDataProfile, nameof(userDataProfile));

            var result = Commands.AddProfile(new AddUserDataProfile
            {
                ProfileId = profile.Id,
                UserDataProfile = userDataProfile.ToUserDataProfileRpc()
            }).WaitResult().Value;

            // The reply text is treated as an error message: null, empty or whitespace means the
            // profile was added.
            if (!string.IsNullOrWhiteSpace(result))
            {
                throw new System.ArgumentException(result);
            }
        }

        public void Clear()
        {
            Commands.Clear(profile.Id).WaitResult();
        }

        public void Remove(UserDataProfile userDataProfile)
        {
            Validations.Object.NotNull(userDataProfile, nameof(userDataProfile));

            Commands.RemoveProfile(new RemoveUserDataProfileRequest()
            {
                ProfileId = profile.Id,
                Guid = userDataProfile.Guid
            });
        }
    }
}
