// Stand-in for the engine process (see Program.cs): its rpc.ProfileManager and rpc.Profile services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.ProfileManager</c> and <c>rpc.Profile</c>: the engine's profiles, the default one made at
    /// start, each with its folder under the user data directory and its accept-language.
    /// </summary>
    internal sealed class ProfileService
    {
        private const string ManagerName = "rpc.ProfileManager";
        private const string Name = "rpc.Profile";
        /// <summary>
        /// Fixed text that names Linux on x86-64 whatever system the process runs on; Chromium
        /// builds its user agent from its own version and the platform it runs on.
        /// </summary>
        private const string DefaultUserAgent =
            "Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/158.0.8127.108 Safari/537.36";

        private readonly object sync = new object();
        private readonly List<ProfileState> profiles = new List<ProfileState>();
        private readonly string userDataDir;
        private readonly string userAgent;
        private readonly string language;

        public ProfileService(Dispatcher dispatcher, IReadOnlyDictionary<string, string> switches)
        {
            userDataDir = switches["user-data-dir"];
            userAgent = switches.TryGetValue("user-agent", out string agent) && agent.Length > 0 ? agent : DefaultUserAgent;
            language = switches.TryGetValue("lang", out string lang) && lang.Length > 0 ? lang : "en-US";
            ProfileId defaultProfile = Add("Default", false, true).Id;

            dispatcher.Command<Empty>(ManagerName, "GetProfiles", request => GetProfiles());
            dispatcher.Command<Empty>(ManagerName, "GetDefaultProfile", request => defaultProfile);
            dispatcher.Command<ProfileOptions>(ManagerName, "CreateProfile",
                options => Add(options.Name, options.Incognito, false).Id);
            dispatcher.Command<ProfileId>(ManagerName, "DeleteProfile", DeleteProfile);

            dispatcher.Command<ProfileId>(Name, "Name", id => new StringValue { Value = Find(id).Name });
            dispatcher.Command<ProfileId>(Name, "Path", id => new StringValue { Value = Find(id).Path });
            dispatcher.Command<ProfileId>(Name, "IsIncognito", id => new BoolValue { Value = Find(id).Incognito });
            dispatcher.Command<ProfileId>(Name, "IsDefault", id => new BoolValue { Value = Find(id).IsDefault });
            dispatcher.Command<ProfileId>(Name, "GetUserAgent", id => new StringValue { Value = userAgent });
            dispatcher.Command<ProfileId>(Name, "GetAcceptLanguage",
                id => new StringValue { Value = Find(id).AcceptLanguage });
            dispatcher.Command<SetAcceptLanguageRequest>(Name, "SetAcceptLanguage", SetAcceptLanguage);
        }

        /// <summary>
        /// The user agent of the profiles, which their browsers start with.
        /// </summary>
        public string UserAgent => userAgent;

        private IMessage GetProfiles()
        {
            var list = new ProfileList();
            lock (sync)
            {
                list.Profile.AddRange(profiles.Select(profile => profile.Id));
            }

            return list;
        }

        private ProfileState Add(string name, bool incognito, bool isDefault)
        {
            var profile = new ProfileState(new ProfileId { Uuid = Guid.NewGuid().ToString() }, name,
                Path.Combine(userDataDir, name), incognito, isDefault) { AcceptLanguage = language };
            lock (sync)
            {
                profiles.Add(profile);
            }

            return profile;
        }

        private IMessage DeleteProfile(ProfileId id)
        {
            lock (sync)
            {
                profiles.Remove(Find(id));
            }

            return new Empty();
        }

        private IMessage SetAcceptLanguage(SetAcceptLanguageRequest request)
        {
            Find(request.ProfileId).AcceptLanguage = request.AcceptLanguage;
            return new Empty();
        }

        /// <summary>
        /// An unknown id fails the call.
        /// </summary>
        private ProfileState Find(ProfileId id)
        {
            lock (sync)
            {
                return profiles.First(profile => profile.Id.Equals(id));
            }
        }

        private sealed record ProfileState(ProfileId Id, string Name, string Path, bool Incognito, bool IsDefault)
        {
            public string AcceptLanguage { get; set; }
        }
    }
}
