// Stand-in for the engine process (see Program.cs): its rpc.net.Proxy service.
using System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Net.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.net.Proxy</c>: the proxy configuration of each profile, the system one until the library
    /// sets another. The stand-in's loads go to loopback only and use no proxy.
    /// </summary>
    internal sealed class ProxyService
    {
        private const string Name = "rpc.net.Proxy";

        private readonly Dictionary<ProfileId, ProxyConfig> configs = new Dictionary<ProfileId, ProxyConfig>();

        public ProxyService(Dispatcher dispatcher)
        {
            dispatcher.Command<ProfileId>(Name, "GetConfig", GetConfig);
            dispatcher.Command<SetProxyConfigRequest>(Name, "SetConfig", SetConfig);
        }

        private IMessage GetConfig(ProfileId profile)
        {
            lock (configs)
            {
                return configs.TryGetValue(profile, out ProxyConfig config)
                    ? config
                    : new ProxyConfig { Type = ProxyConfig.Types.Type.System };
            }
        }

        private IMessage SetConfig(SetProxyConfigRequest request)
        {
            lock (configs)
            {
                configs[request.ProfileId] = request.ProxyConfig;
            }

            return new Empty();
        }
    }
}
