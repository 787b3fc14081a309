/*
 * Proxy settings of type Custom holding a rules string and an exceptions string. Rules is checked
 * on every set, the constructor included, so a null or whitespace value throws. Exceptions
 * defaults to empty and is never checked.
 */
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net.Proxy
{
    public sealed class CustomProxySettings : ProxySettings
    {
        private string rules;
        public string Exceptions { get; }

        public string Rules
        {
            get => rules;
            set
            {
                Validations.String.NotNullOrWhitespace(value, nameof(Rules));
                rules = value;
            }
        }

        internal override ProxyType ProxyType => ProxyType.Custom;

        public CustomProxySettings(string rules, string exceptions = "") 
        {
            Rules = rules;
            Exceptions = exceptions;
        }
    }
}
