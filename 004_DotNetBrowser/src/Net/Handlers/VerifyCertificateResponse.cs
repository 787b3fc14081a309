using System.Collections.Generic;
using DotNetBrowser.Net.Certificates;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Statuses is set only for Invalid responses; Default and Valid leave it null.
    /// </summary>
    public sealed class VerifyCertificateResponse
    {
        internal CertificateVerificationState State { get; }
        internal IEnumerable<CertificateVerificationStatus> Statuses { get; }

        private VerifyCertificateResponse(CertificateVerificationState state, IEnumerable<CertificateVerificationStatus> statuses = null)
        {
            State = state;
            Statuses = statuses;
        }

        /// <summary>
        /// Creates a new instance of <see cref="VerifyCertificateResponse"/> which leaves initial certificate status as valid.
        /// </summary>
        /// <returns>The response which leaves initial certificate status as valid.</returns>
        public static VerifyCertificateResponse Default()
        {
            // Keeps the certificate's initial verification result.
            return new VerifyCertificateResponse(CertificateVerificationState.Default);
        }

        /// <summary>
        /// Equality depends on State alone, so two Invalid responses with different statuses
        /// compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is VerifyCertificateResponse && Equals((VerifyCertificateResponse) obj);
        }

        public override int GetHashCode()
        {
            // Hashes the state value, which matches Equals.
            return (int) State;
        }

        /// <summary>
        /// Creates a new instance of <see cref="VerifyCertificateResponse"/> which indicates that certificate is invalid.
        /// </summary>
        /// <returns>The response which indicates that certificate is invalid.</returns>
        public static VerifyCertificateResponse Invalid()
        {
            // Uses a single generic Invalid status.
            return Invalid(new List<CertificateVerificationStatus> {CertificateVerificationStatus.Invalid});
        }

        /// <summary>
        /// Creates a new instance of <see cref="VerifyCertificateResponse"/> which indicates that certificate is invalid with provided reason.
        /// </summary>
        /// <returns>The response which indicates that certificate is invalid with certain reason.</returns>
        public static VerifyCertificateResponse Invalid(IList<CertificateVerificationStatus> certificateVerificationStatuses)
        {
            // A null or empty status list throws, so an Invalid response always carries at least
            // one reason.
            Validations.Collection.NotNullOrEmpty(certificateVerificationStatuses, nameof(certificateVerificationStatuses));
            // The list is stored without a copy, so later changes by the caller show through.
            return new VerifyCertificateResponse(CertificateVerificationState.Invalid, certificateVerificationStatuses);
        }

        /// <summary>
        /// Creates a new instance of <see cref="VerifyCertificateResponse"/> which indicates that certificate is valid.
        /// </summary>
        /// <returns>The response which indicates that certificate is valid.</returns>
        public static VerifyCertificateResponse Valid()
        {
            return new VerifyCertificateResponse(CertificateVerificationState.Valid);
        }
        
        private bool Equals(VerifyCertificateResponse other)
        {
            return State == other.State;
        }
    }
}
