/*
 * Exposes one profile's autofill, caret browsing, network prediction and third-party cookie
 * preferences as properties that forward to an RPC command channel over the given connection. Each
 * getter sends a query keyed by the profile id and blocks for the reply. Each setter sends a
 * request carrying the same id.
 */
using DotNetBrowser.Engine;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Profile
{
    internal class ProfilePreferencesRpcService : RpcServiceBase<
        IProfilePreferencesCommands,
        IProfilePreferencesCallbacks
        >, IProfilePreferences, IProfilePreferencesCallbacks
    {
        /// <summary>
        /// Builds the command and callback stubs over the same connection and delegates to the
        /// constructor below.
        /// </summary>
        public ProfilePreferencesRpcService(
            IProfileImpl profile,
            IConnection connection)
            : this(
                profile,
                connection,
                new ProfilePreferencesCommands(connection, profile.Id, null),
                new ProfilePreferencesCallbacks()
            )
        {
        }

        public ProfilePreferencesRpcService(
            IProfileImpl profile,
            IConnection connection,
            IProfilePreferencesCommands commands,
            IRpcCallbacksStub<IProfilePreferencesCommands, IProfilePreferencesCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            Profile = profile;
            // Routes incoming callbacks on the stub to this instance.
            Callbacks.Implementation = this;
        }

        public IProfileImpl Profile { get; }

        public bool AutofillEnabled {
            // WaitResult blocks the calling thread until the reply arrives, so each read is a
            // round trip over the connection.
            get => Commands.IsAutofillEnabled(Profile.Id).WaitResult().Value;
            // Whatever the set command returns is discarded, so the setter does not read back the
            // new value.
            set => Commands.SetAutofillEnabled(new SetPreferenceRequest
            {
                ProfileId = Profile.Id,
                IsEnabled = value
            });
        }

        public bool CaretBrowsingEnabled {
            get => Commands.IsCaretBrowsingEnabled(Profile.Id).WaitResult().Value;
            set => Commands.SetCaretBrowsingEnabled(new SetPreferenceRequest
            {
                ProfileId = Profile.Id,
                IsEnabled = value
            });
        }

        public bool NetworkPredictionEnabled {
            get => Commands.IsNetworkPredictionEnabled(Profile.Id).WaitResult().Value;
            set => Commands.SetNetworkPredictionEnabled(new SetPreferenceRequest
            {
                ProfileId = Profile.Id,
                IsEnabled = value
            });
        }

        public CookieControlsMode ThirdPartyCookieMode {
            // The mode is mapped from its RPC form to the public enum here, and the setter maps it
            // back with ToRpc.
            get => Commands.GetThirdPartyCookieMode(Profile.Id).WaitResult().ControlsMode.ToPublic();
            set => Commands.SetThirdPartyCookieMode(new CookieSettingsRequest {
                ProfileId = Profile.Id,
                ControlsMode = value.ToRpc()
            });
        }

        /// <summary>
        /// Both explicit interface members read through the stored profile.
        /// </summary>
        IEngine IProfilePreferences.Engine => Profile.Engine;

        IProfile IProfilePreferences.Profile => Profile;
    }
}
