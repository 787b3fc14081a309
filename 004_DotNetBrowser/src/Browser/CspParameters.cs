using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Describes the base cryptographic parameters used when creating the
    /// <see href="https://msdn.microsoft.com/en-us/library/system.security.cryptography.cspparameters(v=vs.110).aspx">
    /// CspParameters</see> object to create a PKCS#11 security device.
    /// </summary>
    public sealed class CspParameters
    {
        /// <summary>
        /// Gets or sets the container name of the cryptographic key container.
        /// </summary>
        public string KeyContainerName { get; set; }

        /// <summary>
        /// Gets or sets the personal identification number of the cryptographic key container.
        /// </summary>
        public string Pin { get; set; }

        /// <summary>
        /// Gets or sets the name of the cryptographic service provider (CSP).
        /// </summary>
        public string ProviderName { get; set; }

        /// <summary>
        /// Gets or sets the type of the cryptographic service provider (CSP).
        /// </summary>
        public int ProviderType { get; set; }

        /// <summary>
        /// ProviderType is not checked, so any integer is accepted. The pin must be present like
        /// the two names.
        /// </summary>
        internal void Validate()
        {
            Validations.String.NotNullOrWhitespace(KeyContainerName, nameof(KeyContainerName));
            Validations.String.NotNullOrWhitespace(ProviderName, nameof(ProviderName));
            Validations.String.NotNullOrWhitespace(Pin, nameof(Pin));
        }
    }
}
