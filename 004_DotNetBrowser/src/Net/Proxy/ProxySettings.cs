/*
 * Base for proxy settings. Because ProxyType is internal and abstract, only this assembly can add
 * subclasses, and Type exposes the value publicly.
 */
namespace DotNetBrowser.Net.Proxy
{
    public abstract class ProxySettings
    {
        public ProxyType Type => ProxyType;
        internal abstract ProxyType ProxyType { get; }

        protected ProxySettings()
        {
        }
    }
}
