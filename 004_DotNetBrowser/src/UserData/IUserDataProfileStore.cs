/*
 * Keeps a profile's list of user data records, read as a whole and changed by adding, removing
 * one, or clearing all.
 */
using System.Collections.Generic;
using DotNetBrowser.Profile;

namespace DotNetBrowser.UserData
{
    public interface IUserDataProfileStore
    {
        IReadOnlyList<UserDataProfile> All { get; }

        IProfile Profile { get; }

        void Add(UserDataProfile userDataProfile);
        void Clear();
        void Remove(UserDataProfile userDataProfile);
    }
}
