/*
 * Proxy settings that report ProxyType.System and carry no other data.
 */
namespace DotNetBrowser.Net.Proxy
{
    public sealed class SystemProxySettings : ProxySettings
    {
        internal override ProxyType ProxyType => ProxyType.System;
    }
}
