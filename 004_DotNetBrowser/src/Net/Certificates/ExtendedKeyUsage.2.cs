using System.Collections.Generic;
using DotNetBrowser.Util;

namespace DotNetBrowser.Net.Certificates
{
    /// <summary>
    /// Implements common extended key usage types of a certificate.
    /// </summary>
    public sealed class ExtendedKeyUsage : TypedEnum<string>
    {
        /// <summary>
        /// This registry of OID strings is filled by the private constructor as each static field
        /// is initialized, and the cast operator reads it.
        /// </summary>
        private static readonly Dictionary<string, ExtendedKeyUsage> Instances = new Dictionary<string, ExtendedKeyUsage>();

        /// <summary>
        /// Server Authentication
        /// </summary>
        public static readonly ExtendedKeyUsage ServerAuth = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.1");

        /// <summary>
        /// Client Authentication
        /// </summary>
        public static readonly ExtendedKeyUsage ClientAuth = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.2");

        /// <summary>
        /// Code Signing
        /// </summary>
        public static readonly ExtendedKeyUsage CodeSigning = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.3");

        /// <summary>
        /// Email Protection
        /// </summary>
        public static readonly ExtendedKeyUsage EmailProtection = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.4");

        /// <summary>
        /// Time Stamping
        /// </summary>
        public static readonly ExtendedKeyUsage TimeStamping = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.8");

        /// <summary>
        /// Ocsp Signing
        /// </summary>
        public static readonly ExtendedKeyUsage OcspSigning = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.9");

        /// <summary>
        /// End-point Ipsec
        /// </summary>
        public static readonly ExtendedKeyUsage IpsecEndSystem = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.5");

        /// <summary>
        /// Tunnel Ipsec
        /// </summary>
        public static readonly ExtendedKeyUsage IpsecTunnel = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.6");

        /// <summary>
        /// User Ipsec
        /// </summary>
        public static readonly ExtendedKeyUsage IpsecUser = new ExtendedKeyUsage("1.3.6.1.5.5.7.3.7");

        private ExtendedKeyUsage(string value) : base(value)
        {
            // Each predefined value registers itself under its OID, and a duplicate OID would
            // replace the earlier instance.
            Instances[value] = this;
        }

        internal static ExtendedKeyUsage Create(string stringValue)
        {
            // Returns null for an unknown OID, a null string or an empty string.
            return (ExtendedKeyUsage) stringValue;
        }

        /// <summary>
        /// Converts string OID to <see cref="ExtendedKeyUsage"/> instance.
        /// </summary>
        /// <param name="str">String OID.</param>
        /// <returns><see cref="ExtendedKeyUsage"/> instance.</returns>
        public static explicit operator ExtendedKeyUsage(string str)
        {
            // Unknown OIDs return null instead of throwing, so callers must check the result.
            if (string.IsNullOrEmpty(str)) { return null; }

            if (!Instances.TryGetValue(str, out ExtendedKeyUsage result))
            {
                return null;
            }

            return result;
        }
    }
}
