/*
 * Lists the results a certificate check can report, numbered from 1 upward, so no member has the
 * value 0.
 */
namespace DotNetBrowser.Net.Certificates
{
    public enum CertificateVerificationStatus
    {
        /// <summary>
        /// Later members take implicit values in order, so DateInvalid is 2 and
        /// CertificateTransparencyRequired is 18.
        /// </summary>
        CommonNameInvalid = 1,
        DateInvalid,
        AuthorityInvalid,
        NoRevocationMechanism,
        UnableToCheckRevocation,
        Revoked,
        Invalid,
        WeakSignatureAlgorithm,
        NonUniqueName,
        WeakKey,
        PinnedKeyMissing,
        NameConstraintViolation,
        ValidityTooLong,
        IsEv,
        RevCheckingEnabled,
        Sha1SignaturePresent,
        CtComplianceFailed,
        CertificateTransparencyRequired
    }
}
