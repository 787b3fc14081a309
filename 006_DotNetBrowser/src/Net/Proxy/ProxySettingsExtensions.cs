/*
 * Translates between the engine's ProxyConfig message and the public ProxySettings classes, in
 * both directions. Only the PAC and custom kinds carry data beyond the type; the system, direct
 * and auto-detect kinds are rebuilt from the type alone.
 */
using System;
using DotNetBrowser.Net.Internal.Rpc;

namespace DotNetBrowser.Net.Proxy
{
    /// <summary>
    /// Converts proxy settings between the public classes and the engine's proxy configuration.
    /// </summary>
    internal static class ProxySettingsExtensions
    {
        public static ProxySettings ToProxySettings(this ProxyConfig config)
        {
            // Any public type without a case here ends in the InvalidOperationException below.
            switch (config.Type.ToPublic())
            {
                case ProxyType.System:
                    return new SystemProxySettings();
                case ProxyType.Direct:
                    return new DirectProxySettings();
                case ProxyType.AutoDetect:
                    return new AutoDetectProxySettings();
                case ProxyType.Pac:
                    return new PacProxySettings(config.AutoConfigUrl);
                case ProxyType.Custom:
                    return new CustomProxySettings(config.ProxyRules, config.ProxyExceptions);
                default:
                    throw new InvalidOperationException($"Unknown proxy type: {config.Type}");
            }
        }

        public static ProxyConfig ToProxyConfig(this ProxySettings settings)
        {
            // The type is always copied, and the switch then adds only the fields the PAC and
            // custom kinds have, so every other kind sends just its type.
            var config = new ProxyConfig {Type = settings.Type.ToRpc()};
            switch (settings)
            {
                case PacProxySettings pac:
                    config.AutoConfigUrl = pac.PacUrl;
                    break;
                case CustomProxySettings custom:
                    config.ProxyRules = custom.Rules;
                    // A null exception list is sent as an empty string, so the config never holds
                    // null there.
                    config.ProxyExceptions = custom.Exceptions ?? string.Empty;
                    break;
            }

            return config;
        }
    }
}
