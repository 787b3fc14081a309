/*
 * Exposes the user data profiles stored for one browser profile by sending each operation as an
 * RPC command tagged with that profile's Id. Reading All fetches the current list from the other
 * side on every access instead of caching it, so two reads can differ. Add blocks until the reply
 * arrives and turns a reported error into an exception, while Clear and Remove send their command
 * without checking any reply.
 */
namespace DotNetBrowser.UserData
{
    using System.Collections.Generic;
    using DotNetBrowser;
    using DotNetBrowser.Internal.Rpc;
    using DotNetBrowser.Internals.Ipc.Connections;
    using DotNetBrowser.Profile;
    using DotNetBrowser.User.Internal.Rpc;
    using DotNetBrowser.Util;
    using DotNetBrowser.Validation;
    using DotNetBrowser.Internals;
    using DotNetBrowser.Internals.Ipc;

    internal class UserDataProfileStoreRpcService : RpcServiceBase<IUserDataProfilesCommands, IUserDataProfilesCallbacks>, IUserDataProfileStore
    {
        readonly IProfileImpl profile;

        public IReadOnlyList<UserDataProfile> All => ((IUserDataProfilesCommands)Commands).GetAllProfiles(profile.Id).Result.ToUserDataProfiles();

        public IProfile Profile => profile;

        public UserDataProfileStoreRpcService(
            IProfileImpl profile,
            IConnection connection,
            IUserDataProfilesCommands commands,
            IRpcCallbacksStub<IUserDataProfilesCommands, IUserDataProfilesCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
        }

        /// <summary>
        /// Builds the default command channel bound to the profile's Id and a fresh callbacks
        /// object, then hands both to the main constructor.
        /// </summary>
        public UserDataProfileStoreRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new UserDataProfilesCommands(connection, profile.Id), new UserDataProfilesCallbacks())
        {
        }

        public void Add(UserDataProfile userDataProfile)
        {
            Validations.Object.NotNull(userDataProfile, nameof(userDataProfile));

            var error = ((IUserDataProfilesCommands)Commands).AddProfile(new AddUserDataProfile
            {
                ProfileId = profile.Id,
                UserDataProfile = userDataProfile.ToUserDataProfileRpc()
            }).WaitResult().Value;

            // The reply carries an error text: empty or whitespace means success, and any other
            // text is thrown as an ArgumentException with that text as its message.
            if (!string.IsNullOrWhiteSpace(error))
            {
                throw new System.ArgumentException(error);
            }
        }

        public void Clear()
        {
            ((IUserDataProfilesCommands)Commands).Clear(profile.Id);
        }

        public void Remove(UserDataProfile userDataProfile)
        {
            Validations.Object.NotNull(userDataProfile, nameof(userDataProfile));

            ((IUserDataProfilesCommands)Commands).RemoveProfile(new RemoveUserDataProfileRequest
            {
                ProfileId = profile.Id,
                Guid = userDataProfile.Guid
            });
        }
    }
}
