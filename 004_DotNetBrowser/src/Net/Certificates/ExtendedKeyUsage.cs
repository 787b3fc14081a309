namespace DotNetBrowser.Net.Certificates
{
    using DotNetBrowser.Util;
    using System.Collections.Generic;

    /// <summary>
    /// Represents an extended key usage.
    /// </summary>
    public sealed class ExtendedKeyUsage : TypedEnum<string>
    {
        /// <summary>
        /// Must stay declared above the instances. Static initializers run in textual order, and
        /// each constructor below writes into this dictionary.
        /// </summary>
        private static readonly Dictionary<string, ExtendedKeyUsage> Instances =
            new Dictionary<string, ExtendedKeyUsage>();

        /// <summary>
        /// Server authentication
        /// </summary>
        public static readonly ExtendedKeyUsage ServerAuth = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.1");

        /// <summary>
        /// Client authentication
        /// </summary>
        public static readonly ExtendedKeyUsage ClientAuth = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.2");

        /// <summary>
        /// Code signing
        /// </summary>
        public static readonly ExtendedKeyUsage CodeSigning = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.3");

        /// <summary>
        /// Secure email
        /// </summary>
        public static readonly ExtendedKeyUsage EmailProtection = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.4");

        /// <summary>
        /// Time stamping
        /// </summary>
        public static readonly ExtendedKeyUsage TimeStamping = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.8");

        /// <summary>
        /// Ocsp signing
        /// </summary>
        public static readonly ExtendedKeyUsage OcspSigning = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.9");

        /// <summary>
        /// Ipsec end system
        /// </summary>
        public static readonly ExtendedKeyUsage IpsecEndSystem = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.5");

        /// <summary>
        /// Ipsec tunnel
        /// </summary>
        public static readonly ExtendedKeyUsage IpsecTunnel = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.6");

        /// <summary>
        /// Ipsec user
        /// </summary>
        public static readonly ExtendedKeyUsage IpsecUser = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.7");

        /// <summary>
        /// Every instance registers itself under its OID string. A repeated value would replace the
        /// earlier entry.
        /// </summary>
        private ExtendedKeyUsage(string value) : base(value)
        {
            Instances[value] = this;
        }

        /// <summary>
        /// Gets the node with given value.
        /// </summary>
        /// <param name="str">Value of the node.</param>
        /// <returns>Returns the node with given value.</returns>
        public static explicit operator ExtendedKeyUsage(string str)
        {
            // Null and empty strings map to null. The guard also keeps a null key away from
            // TryGetValue, which would throw.
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            ExtendedKeyUsage instance;
            // The lookup is exact and case-sensitive. Unknown OIDs give null, not an exception.
            return !Instances.TryGetValue(str, out instance) ? null : instance;
        }

        internal static ExtendedKeyUsage Create(string stringValue)
        {
            return (ExtendedKeyUsage)stringValue;
        }
    }
}
