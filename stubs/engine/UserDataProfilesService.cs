// Stand-in for the engine process (see Program.cs): its rpc.UserDataProfiles service.
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.User.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.UserDataProfiles</c>: the names, addresses and contacts of each profile, known by the
    /// guid the library gave them.
    /// </summary>
    internal sealed class UserDataProfilesService
    {
        private const string Name = "rpc.UserDataProfiles";

        public UserDataProfilesService(Dispatcher dispatcher)
        {
            dispatcher.Command<AddUserDataProfile>(Name, "AddProfile", AddProfile);
            dispatcher.Command<ProfileId>(Name, "GetAllProfiles", id => new UserDataProfileList { Record = { Profiles.All(id) } });
            dispatcher.Command<RemoveUserDataProfileRequest>(Name, "RemoveProfile", request =>
            {
                Profiles.Remove(request.ProfileId, profile => profile.Guid == request.Guid);
                return new Empty();
            });
            dispatcher.Command<ProfileId>(Name, "Clear", id =>
            {
                Profiles.Clear(id);
                return new Empty();
            });
        }

        public ProfileRecords<UserDataProfile> Profiles { get; } = new ProfileRecords<UserDataProfile>();

        /// <summary>
        /// Keeps a profile and answers an empty text, or the reason it is refused.
        /// </summary>
        private IMessage AddProfile(AddUserDataProfile request)
        {
            UserDataProfile profile = request.UserDataProfile;
            if (Profiles.Find(request.ProfileId, stored => stored.Guid == profile.Guid) != null)
            {
                return new StringValue { Value = "A profile with this guid is already stored" };
            }

            Profiles.Add(request.ProfileId, profile);
            return new StringValue();
        }
    }
}
