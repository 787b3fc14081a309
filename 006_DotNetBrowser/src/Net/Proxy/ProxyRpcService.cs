/*
 * Exposes a profile's proxy settings by sending get and set commands over the connection and
 * blocking until each one completes, and converts between the public ProxyType and its wire enum.
 * Reading Settings fetches the profile's ProxyConfig and converts it to ProxySettings. Writing
 * Settings checks for null, converts the value, and sends a SetProxyConfigRequest tagged with the
 * profile id. The two extension methods map the same five members in opposite directions and throw
 * for any other value.
 */
using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net.Proxy
{
    internal class ProxyRpcService : RpcServiceBase<IProxyCommands, IProxyCallbacks>, IProxy, IProxyCallbacks
    {
        /// <summary>
        /// The profile whose id scopes every get and set command; it also supplies Engine for
        /// IProxy.
        /// </summary>
        public IProfileImpl Profile { get; }

        /// <summary>
        /// Each read makes a fresh round trip, and nothing is cached between reads and writes.
        /// </summary>
        public ProxySettings Settings
        {
            get => GetProxySettings();
            set => SetProxySettings(value);
        }

        IProfile IProxy.Profile => Profile;

        IEngine IProxy.Engine => Profile.Engine;

        public ProxyRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new ProxyCommands(connection, profile.Id), new ProxyCallbacks())
        {
        }

        /// <summary>
        /// Accepts externally supplied commands and a callbacks stub; the public constructor builds
        /// the default ones from the connection and the profile id.
        /// </summary>
        internal ProxyRpcService(IProfileImpl profile, IConnection connection, IProxyCommands commands,
            IRpcCallbacksStub<IProxyCommands, IProxyCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            Profile = profile;
            // Registers this object as the handler for incoming proxy callbacks.
            Callbacks.Implementation = this;
        }

        private ProxySettings GetProxySettings()
        {
            // WaitResult blocks the calling thread until the remote side answers.
            ProxyConfig proxyConfig = Commands.GetConfig(Profile.Id).WaitResult();
            return proxyConfig.ToProxySettings();
        }

        private void SetProxySettings(ProxySettings proxySettings)
        {
            // A null value is rejected before any conversion happens or any command is sent.
            Validations.Object.NotNull(proxySettings, nameof(proxySettings));

            ProxyConfig proxyConfig = proxySettings.ToProxyConfig();
            // The setter returns only after the command completes, because WaitResult blocks until
            // then.
            Commands
                .SetConfig(new SetProxyConfigRequest
                {
                    ProfileId = Profile.Id,
                    ProxyConfig = proxyConfig
                })
                .WaitResult();
        }
    }

    internal static class ProxyTypeExtensions
    {
        private static readonly object EnumMappingsValidationSync = new object();
        private static bool enumMappingsValidated;

        /// <summary>
        /// Maps each public ProxyType to the wire member of the same name; for example,
        /// ProxyType.Pac becomes ProxyConfig.Types.Type.Pac.
        /// </summary>
        internal static ProxyConfig.Types.Type ToRpc(this ProxyType value)
        {
            switch (value)
            {
                // The public System corresponds to the wire value System.
                case ProxyType.System:
                    return ProxyConfig.Types.Type.System;
                case ProxyType.Direct:
                    return ProxyConfig.Types.Type.Direct;
                case ProxyType.AutoDetect:
                    return ProxyConfig.Types.Type.AutoDetect;
                case ProxyType.Pac:
                    return ProxyConfig.Types.Type.Pac;
                case ProxyType.Custom:
                    return ProxyConfig.Types.Type.Custom;
                default:
                    // Any value outside the five named members, such as one cast from an arbitrary
                    // int, throws instead of being sent.
                    throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Net.Proxy.ProxyType to global::DotNetBrowser.Net.Internal.Rpc.ProxyConfig.Types.Type. Value: {value}");
            }
        }

        /// <summary>
        /// Inverse of ToRpc: ToPublic(ToRpc(x)) returns x for each of the five members.
        /// </summary>
        internal static ProxyType ToPublic(this ProxyConfig.Types.Type value)
        {
            switch (value)
            {
                case ProxyConfig.Types.Type.System:
                    return ProxyType.System;
                case ProxyConfig.Types.Type.Direct:
                    return ProxyType.Direct;
                case ProxyConfig.Types.Type.AutoDetect:
                    return ProxyType.AutoDetect;
                case ProxyConfig.Types.Type.Pac:
                    return ProxyType.Pac;
                case ProxyConfig.Types.Type.Custom:
                    return ProxyType.Custom;
                default:
                    // An unrecognized wire number throws instead of being mapped to some other
                    // public value.
                    throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Net.Internal.Rpc.ProxyConfig.Types.Type to global::DotNetBrowser.Net.Proxy.ProxyType. Value: {value}");
            }
        }
    }
}
