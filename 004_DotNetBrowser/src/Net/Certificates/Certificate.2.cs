using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net.Certificates
{
    /// <summary>
    /// A wrapper for the <see cref="X509Certificate"/>.
    /// </summary>
    public sealed class Certificate
    {
        /// <summary>
        /// The fingerprint of the root certificate.
        /// </summary>
        public string CaFingerPrint { get; }

        /// <summary>
        /// Indicates whether certificate is expired or not.
        /// </summary>
        public bool Expired { get; }

        /// <summary>
        /// The extended key usage entries for this certificate.
        /// </summary>
        public IEnumerable<ExtendedKeyUsage> ExtendedKeyUsages
        {
            // This is rebuilt on every read, and each read returns a new list.
            get
            {
                var result = new LinkedList<ExtendedKeyUsage>();
                // Returns an empty list rather than null when no second certificate form exists.
                if (X509Certificate2 == null) { return result; }
                try
                {
                    // Only enhanced key usage extensions are read; every other extension type is
                    // skipped.
                    var extendedKeyUsages = X509Certificate2.Extensions.GetEnumerator();
                    while (extendedKeyUsages.MoveNext())
                    {
                        var keyUsageExtension = extendedKeyUsages.Current;
                        if (!(keyUsageExtension is X509EnhancedKeyUsageExtension enhancedKeyUsage)) { continue; }
                        var usages = enhancedKeyUsage.EnhancedKeyUsages;
                        var usageItems = usages.GetEnumerator();
                        while (usageItems.MoveNext())
                        {
                            // The explicit cast returns null for any OID that is not one of the
                            // predefined ExtendedKeyUsage values, so unknown usages are dropped.
                            var keyUsage = (ExtendedKeyUsage) usageItems.Current?.Value;
                            if (keyUsage != null)
                            {
                                result.AddLast(keyUsage);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // In case of exception return an empty collection of key usages
                }
                // Any exception while reading the extensions also yields an empty list, so callers
                // cannot tell a failure from a certificate with no usages.
                return result;
            }
        }

        /// <summary>
        /// The hexadecimal-encoded SHA1 fingerprint for the provided X509 certificate.
        /// </summary>
        public string Fingerprint
        {
            get
            {
                // Returns an empty string, never null, when there is no certificate or hashing
                // fails.
                if (X509Certificate == null) { return string.Empty; }
                try
                {
                    var crypt = SHA1.Create();
                    var hash = crypt.ComputeHash(X509Certificate.GetRawCertData());
                    // The result is uppercase hex with no separators, for example the bytes 0A 1B
                    // become "0A1B".
                    return ToHexFormat(hash);
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// A collection of immediate certificates leading to this one.
        /// </summary>
        public IReadOnlyList<Certificate> IntermediateCertificates => intermediateCertificates;

        /// <summary>
        /// The issuer of the certificate.
        /// </summary>
        public string Issuer { get; }

        /// <summary>
        /// The name of the issuer.
        /// </summary>
        public string IssuerName { get; }

        /// <summary>
        /// The key usage extension for this certificate (if present).
        /// </summary>
        public X509KeyUsageFlags? KeyUsages
        {
            get
            {
                // Returns the first key usage extension found, or null when there is none.
                if (X509Certificate2 != null)
                {
                    var extendedKeyUsages = X509Certificate2.Extensions.GetEnumerator();
                    while (extendedKeyUsages.MoveNext())
                    {
                        var keyUsageExtension = extendedKeyUsages.Current;
                        if (keyUsageExtension is X509KeyUsageExtension usageExtension)
                        {
                            return usageExtension.KeyUsages;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The date after which the certificate is not valid.
        /// </summary>
        public DateTime NotAfter { get; }

        /// <summary>
        /// The date before which the certificate is not valid.
        /// </summary>
        public DateTime NotBefore { get; }

        /// <summary>
        /// The serial number of the certificate.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                // Falls back to an empty string when no certificate is wrapped.
                return X509Certificate != null ? X509Certificate.GetSerialNumberString() : string.Empty;
            }
        }

        /// <summary>
        /// The subject identified by this certificate.
        /// </summary>
        public string Subject { get; }

        /// <summary>
        /// The subject name identified by this certificate.
        /// </summary>
        public string SubjectName { get; }

        /// <summary>
        /// An instance of the wrapped X509Certificate.
        /// </summary>
        public X509Certificate X509Certificate { get; }

        /// <summary>
        /// An instance of the wrapped X509Certificate2.
        /// </summary>
        public X509Certificate2 X509Certificate2 { get; }

        private readonly List<Certificate> intermediateCertificates = new List<Certificate>();

        /// <summary>
        /// Constructs a new <see cref="Certificate"/> instance from an <see cref="X509Certificate"/>
        /// object.
        /// </summary>
        /// <param name="certificate"></param>
        public Certificate(X509Certificate certificate)
        {
            // The certificate must not be null; every other member is derived from it.
            Validations.Object.NotNull(certificate, nameof(certificate));
            X509Certificate = certificate;
            X509Certificate2 = new X509Certificate2(certificate);
            Issuer = X509Certificate.Issuer;
            Subject = X509Certificate.Subject;
            // Every "CN=" prefix is removed, while other attributes such as "O=" stay, so "CN=a,
            // O=b" becomes "a, O=b".
            IssuerName = certificate.Issuer.Replace("CN=", "");
            SubjectName = certificate.Subject.Replace("CN=", "");
            // The validity dates are converted to local time for display, but Expired is compared
            // in UTC so it does not depend on the machine's time zone.
            NotBefore = X509Certificate2.NotBefore.ToLocalTime();
            NotAfter = X509Certificate2.NotAfter.ToLocalTime();
            Expired = DateTime.UtcNow > X509Certificate2.NotAfter.ToUniversalTime();
            // This constructor never sets a CA fingerprint, so it is always empty here.
            CaFingerPrint = string.Empty;
        }

        /// <summary>
        /// Constructs a new <see cref="Certificate"/> instance from an <see cref="X509Certificate"/>
        /// object and a collection of immediate certificates leading to this one.
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="intermediateCertificates"></param>
        public Certificate(X509Certificate certificate, X509CertificateCollection intermediateCertificates) : this(certificate)
        {
            // The collection must not be null; each intermediate certificate is wrapped in order
            // and gets no intermediates of its own.
            Validations.Object.NotNull(intermediateCertificates, nameof(intermediateCertificates));
            foreach (X509Certificate intermediateCert in intermediateCertificates)
            {
                AddIntermediateCertificate(new Certificate(intermediateCert));
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return "Certificate{subject=" + Subject + "'}";
        }

        /// <summary>
        /// Null entries are ignored silently instead of being added to the list.
        /// </summary>
        internal void AddIntermediateCertificate(Certificate intermediateCertificate)
        {
            if (intermediateCertificate != null) { intermediateCertificates.Add(intermediateCertificate); }
        }

        private static string ToHexFormat(byte[] bytes)
        {
            // BitConverter.ToString produces "0A-1B", and the dashes are removed below.
            string res = BitConverter.ToString(bytes);
            return res.Replace("-", string.Empty);
        }
    }
}
