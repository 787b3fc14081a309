using System.Collections.Generic;

namespace DotNetBrowser.Net.Certificates
{
    /// <summary>Certificate verification errors.</summary>
    public sealed class CertificateVerificationError
    {
        /// <summary>Initializes a new instance of the <see cref="CertificateVerificationError" /> class.</summary>
        /// <param name="verifyStatus"><see cref="CertificateVerificationStatus" /></param>
        /// <param name="shortDescription">Short description.</param>
        /// <param name="detailedDescription">Detailed description.</param>
        internal CertificateVerificationError(CertificateVerificationStatus verifyStatus, string shortDescription,
            string detailedDescription)
        {
            VerifyStatus = verifyStatus;
            ShortDescription = shortDescription;
            DetailedDescription = detailedDescription;
        }

        /// <summary>
        /// Gets the detailed description.
        /// </summary>
        public string DetailedDescription { get; }

        /// <summary>
        ///  Gets the short description.
        /// </summary>
        public string ShortDescription { get; }

        /// <summary>
        /// Gets the status.
        /// </summary>
        public CertificateVerificationStatus VerifyStatus { get; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null and any other type are unequal.
            var other = obj as CertificateVerificationError;
            if (other == null) { return false; }
            // Equality covers all three fields. The strings are compared ordinally and may both be
            // null.
            return VerifyStatus == other.VerifyStatus &&
                   ShortDescription == other.ShortDescription &&
                   DetailedDescription == other.DetailedDescription;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Combines the same three fields that Equals compares, so equal errors hash alike.
            // EqualityComparer hashes null descriptions without throwing.
            int hashCode = 816631691;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(DetailedDescription);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ShortDescription);
            hashCode = hashCode * -1521134295 + VerifyStatus.GetHashCode();
            return hashCode;
        }
    }
}
