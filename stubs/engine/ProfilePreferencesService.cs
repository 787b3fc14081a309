// Stand-in for the engine process (see Program.cs): its rpc.ProfilePreferences service.
using System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The preferences of each profile, as an engine starts them: autofill and network prediction on, caret
    /// browsing off, third-party cookies blocked in incognito only.
    /// </summary>
    internal sealed class ProfilePreferencesService
    {
        private const string Name = "rpc.ProfilePreferences";
        private readonly Dictionary<ProfileId, CookieControlsMode> cookieModes = new Dictionary<ProfileId, CookieControlsMode>();

        public ProfilePreferencesService(Dispatcher dispatcher)
        {
            // These switches live only in this process's memory, so every preference is back at
            // its start value once the process exits; Chromium keeps a profile's preferences in a
            // file in its folder.
            Serve(dispatcher, "Autofill", new Switch<ProfileId>());
            Serve(dispatcher, "CaretBrowsing", new Switch<ProfileId>(false));
            Serve(dispatcher, "NetworkPrediction", new Switch<ProfileId>());
            dispatcher.Command<CookieSettingsRequest>(Name, "SetThirdPartyCookieMode", request =>
            {
                lock (cookieModes)
                {
                    cookieModes[request.ProfileId] = request.ControlsMode;
                }

                return new Empty();
            });
            dispatcher.Command<ProfileId>(Name, "GetThirdPartyCookieMode", id =>
            {
                lock (cookieModes)
                {
                    return new CookieSettingsResponse
                    {
                        ControlsMode = cookieModes.GetValueOrDefault(id, CookieControlsMode.IncognitoOnly)
                    };
                }
            });
        }

        /// <summary>
        /// Is&lt;preference&gt;Enabled and Set&lt;preference&gt;Enabled.
        /// </summary>
        private static void Serve(Dispatcher dispatcher, string preference, Switch<ProfileId> setting)
        {
            dispatcher.Command<ProfileId>(Name, "Is" + preference + "Enabled", id => new BoolValue { Value = setting.IsOn(id) });
            dispatcher.Command<SetPreferenceRequest>(Name, "Set" + preference + "Enabled",
                request => setting.Set(request.ProfileId, request.IsEnabled));
        }
    }
}
