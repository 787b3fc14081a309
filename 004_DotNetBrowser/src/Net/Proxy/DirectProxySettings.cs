/*
 * Proxy settings that report ProxyType.Direct and carry no other data.
 */
namespace DotNetBrowser.Net.Proxy
{
    public sealed class DirectProxySettings : ProxySettings
    {
        internal override ProxyType ProxyType => ProxyType.Direct;
    }
}
