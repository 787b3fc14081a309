/*
 * Proxy settings of type Pac holding the URL of the PAC script.
 */
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net.Proxy
{
    public sealed class PacProxySettings : ProxySettings
    {
        private string pacUrl;

        public string PacUrl
        {
            get => pacUrl;
            // Validation runs before the field is written, so a null or whitespace URL throws and
            // the previous value stays.
            set
            {
                Validations.String.NotNullOrWhitespace(value, nameof(PacUrl));
                pacUrl = value;
            }
        }

        internal override ProxyType ProxyType => ProxyType.Pac;

        public PacProxySettings(string pacUrl)
        {
            PacUrl = pacUrl;
        }
    }
}
