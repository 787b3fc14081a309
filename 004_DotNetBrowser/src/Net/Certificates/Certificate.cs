using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using DotNetBrowser.Validation;
using static DotNetBrowser.Net.Certificates.ExtendedKeyUsage;

namespace DotNetBrowser.Net.Certificates
{
    /// <summary>
    /// Represents a public key certificate.
    /// </summary>
    public sealed class Certificate
    {
        /// <summary>
        /// Filled only through AddIntermediateCertificate, which skips null. Callers see it through
        /// the read-only IntermediateCertificates view.
        /// </summary>
        private readonly List<Certificate> intermediateCertificates = new List<Certificate>();

        /// <summary>
        /// Initializes a new instance of the <see cref="Certificate"/> class.
        /// </summary>
        /// <param name="certificate">The certificate information.</param>
        public Certificate(X509Certificate certificate)
        {
            // Checked first, so a null input fails with the argument name rather than inside the
            // X509Certificate2 constructor below.
            Validations.Object.NotNull(certificate, nameof(certificate));
            X509Certificate = certificate;
            X509Certificate2 = new X509Certificate2(certificate);
            Issuer = X509Certificate.Issuer;
            Subject = X509Certificate.Subject;
            // Removes every "CN=" occurrence but keeps the other name parts. For example, "CN=Foo,
            // O=Bar" becomes "Foo, O=Bar".
            IssuerName = certificate.Issuer.Replace("CN=", "");
            SubjectName = certificate.Subject.Replace("CN=", "");
            // NotBefore and NotAfter are exposed in local time.
            NotBefore = X509Certificate2.NotBefore.ToLocalTime();
            NotAfter = X509Certificate2.NotAfter.ToLocalTime();
            // Both sides are in UTC, so the local offset cannot shift the expiry check.
            Expired = System.DateTime.UtcNow > X509Certificate2.NotAfter.ToUniversalTime();
            // Both constructors leave the CA fingerprint empty.
            CaFingerPrint = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Certificate"/> class.
        /// </summary>
        /// <param name="certificate">The certificate information.</param>
        /// <param name="intermediateCertificates">The intermediate certificates.</param>
        public Certificate(X509Certificate certificate, X509CertificateCollection intermediateCertificates) : this(certificate)
        {
            Validations.Object.NotNull(intermediateCertificates, nameof(intermediateCertificates));
            // Each intermediate is wrapped on its own, with no intermediates of its own. A null
            // element fails the NotNull check in the nested constructor.
            foreach (X509Certificate intermediateCertificate in intermediateCertificates)
            {
                AddIntermediateCertificate(new Certificate(intermediateCertificate));
            }
        }

        /// <inheritdoc cref="X509Certificate"/>
        public X509Certificate X509Certificate { get; }

        /// <inheritdoc cref="X509Certificate2"/>
        public X509Certificate2 X509Certificate2 { get; }

        /// <summary>
        ///     Gets the name of the certification authority that authorized the digital certificate.
        /// </summary>
        public string Issuer { get; }

        /// <summary>
        ///     A distinguished name that identifies the entity to which the certification authority issued the digital
        ///     certificate.
        /// </summary>
        public string Subject { get; }

        /// <summary>
        ///     Gets the intermediate certificates.
        /// </summary>
        public IReadOnlyList<Certificate> IntermediateCertificates => intermediateCertificates;

        /// <inheritdoc cref="Issuer"/>
        public string IssuerName { get; }

        /// <inheritdoc cref="Subject"/>
        public string SubjectName { get; }

        /// <summary>
        /// Gets the extended key usages.
        /// </summary>
        public IEnumerable<ExtendedKeyUsage> ExtendedKeyUsages
        {
            get
            {
                // A new list is built on every read, in extension order.
                var extendedKeyUsages = new LinkedList<ExtendedKeyUsage>();
                if (X509Certificate2 != null)
                {
                    // An exception while reading the extensions returns the usages gathered up to
                    // that point instead of propagating.
                    try
                    {
                        foreach (var extension in X509Certificate2.Extensions)
                        {
                            var usage = extension as X509EnhancedKeyUsageExtension;
                            if (usage != null)
                            {
                                var usages = usage.EnhancedKeyUsages;
                                foreach (var obj in usages)
                                {
                                    // OIDs outside the predefined ExtendedKeyUsage values convert
                                    // to null and are dropped.
                                    var extendedKeyUsageInstance = (ExtendedKeyUsage) obj?.Value;
                                    if (extendedKeyUsageInstance != null)
                                    {
                                        extendedKeyUsages.AddLast(extendedKeyUsageInstance);
                                    }
                                }
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
                return extendedKeyUsages;
            }
        }

        /// <summary>
        /// Gets the certificate key usage.
        /// </summary>
        public X509KeyUsageFlags? KeyUsages
        {
            get
            {
                // Only the first key usage extension is read. Null means the certificate has none.
                if (X509Certificate2 != null)
                {
                    foreach (var extension in X509Certificate2.Extensions)
                    {
                        var usage = extension as X509KeyUsageExtension;
                        if (usage != null)
                        {
                            return usage.KeyUsages;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the certificate has expired.
        /// </summary>
        public bool Expired { get; }

        /// <summary>
        /// Gets a date from which the certificate is valid.
        /// </summary>
        public System.DateTime NotBefore { get; }

        /// <summary>
        /// Gets a date until which the certificate is valid.
        /// </summary>
        public System.DateTime NotAfter { get; }

        /// <summary>
        /// Gets the certificate serial number as hexadecimal string.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return X509Certificate == null ? string.Empty : X509Certificate.GetSerialNumberString();
            }
        }
        /// <summary>
        /// Gets the SHA1 fingerprint of the certificate as hex string.
        /// </summary>
        public string Fingerprint
        {
            get
            {
                if (X509Certificate == null)
                {
                    return string.Empty;
                }
                // Any failure while hashing yields an empty string, the same as a missing
                // certificate.
                try
                {
                    var sha1 = System.Security.Cryptography.SHA1.Create();
                    byte[] hashBytes = sha1.ComputeHash(X509Certificate.GetRawCertData());
                    return ToHexFormat(hashBytes);
                }
                catch (System.Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the fingerprint of root CA.
        /// </summary>
        public string CaFingerPrint { get; }

        internal void AddIntermediateCertificate(Certificate intermediateCertificate)
        {
            if (intermediateCertificate != null)
            {
                intermediateCertificates.Add(intermediateCertificate);
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return "Certificate{subject=" + Subject + "'}";
        }

        private static string ToHexFormat(byte[] bytes)
        {
            // BitConverter gives "AB-CD-..". Removing the dashes leaves upper-case hex: 40
            // characters for a 20-byte SHA1 hash.
            string formatted = System.BitConverter.ToString(bytes);
            return formatted.Replace("-", string.Empty);
        }
    }
}
