/*
 * Enumerates an engine's profiles, gives the default one and a count, and creates or removes
 * profiles; Create makes a Regular profile unless told otherwise.
 */
using System.Collections.Generic;
using DotNetBrowser.Engine;

namespace DotNetBrowser.Profile
{
    public interface IProfiles : IEnumerable<IProfile>, IAutoDisposable
    {
        IProfile Default { get; }
        IEngine Engine { get; }
        int Count { get; }
        IProfile Create(string name, ProfileType profileType = ProfileType.Regular);
        bool Remove(IProfile profile);
    }
}
