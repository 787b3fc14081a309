using System.Collections.Generic;

namespace DotNetBrowser.Net.Certificates
{
    /// <summary>
    /// Specified information about a single certificate verification error.
    /// </summary>
    public sealed class CertificateVerificationError
    {
        /// <summary>
        /// A detailed description of the certificate verification error.
        /// </summary>
        public string DetailedDescription { get; }

        /// <summary>
        /// A short description of the certificate verification error.
        /// </summary>
        public string ShortDescription { get; }

        /// <summary>
        /// Describes the certificate verification error code.
        /// </summary>
        public CertificateVerificationStatus VerifyStatus { get; }

        internal CertificateVerificationError(CertificateVerificationStatus verifyStatus, string shortDescription,
            string detailedDescription)
        {
            VerifyStatus = verifyStatus;
            ShortDescription = shortDescription;
            DetailedDescription = detailedDescription;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            if (!(obj is CertificateVerificationError instance))
            {
                return false;
            }
            // The string comparison is ordinal and case-sensitive; two null descriptions count as
            // equal.
            return VerifyStatus == instance.VerifyStatus && ShortDescription == instance.ShortDescription &&
                   DetailedDescription == instance.DetailedDescription;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash combines the same three fields that Equals compares, so equal instances
            // have equal hashes. Unchecked overflow is expected here.
            var hashCode = 816631691;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(DetailedDescription);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ShortDescription);
            hashCode = hashCode * -1521134295 + VerifyStatus.GetHashCode();
            return hashCode;
        }
    }
}
