/*
 * Builds public certificates from the DER bytes in engine certificate messages, with each
 * intermediate built the same way. It also turns engine verification errors into public errors and
 * maps verification statuses in both directions by matching enum member names, so the two enums
 * must keep the same member names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using DotNetBrowser.Net.Internal.Rpc;

namespace DotNetBrowser.Net.Certificates
{
    /// <summary>
    /// Converts certificates and their verification results between the public types and the
    /// engine's messages. The verification statuses convert by name.
    /// </summary>
    internal static class CertificateExtensions
    {
        public static Certificate ToCertificate(this Internal.Rpc.Certificate certificate)
        {
            // The explicit type argument produces the X509Certificate[] array that the collection
            // constructor takes. A message with no intermediates gives an empty collection.
            var intermediates = new X509CertificateCollection(certificate.IntermediateCerts
                                                                          .Select(ToX509Certificate)
                                                                          .ToArray<X509Certificate>());
            return new Certificate(ToX509Certificate(certificate), intermediates);
        }

        public static IEnumerable<CertificateVerificationError> ToEnumerableVerifyErrors(
            this IEnumerable<CertVerificationError> errors)
        {
            // ToList runs every status conversion here, so a status that fails to parse throws
            // from this call rather than on some later enumeration.
            return errors.Select(error => new CertificateVerificationError(error.StatusCode.ToPublic(),
                                                                           error.ShortDescription,
                                                                           error.DetailedDescription))
                         .ToList();
        }

        public static CertVerificationStatusList ToEnumerableVerifyStatusesRpc(
            this IEnumerable<CertificateVerificationStatus> statuses)
        {
            var list = new CertVerificationStatusList();
            list.VerificationStatus.AddRange(statuses.Select(ToRpc));
            return list;
        }

        public static CertificateVerificationStatus ToPublic(this CertVerificationStatus value)
        {
            // The value crosses over by its name, not its number. A name missing from the target
            // enum makes Enum.Parse throw ArgumentException. An undefined numeric value prints as
            // digits, which Enum.Parse reads back as that same number.
            return (CertificateVerificationStatus) Enum.Parse(typeof(CertificateVerificationStatus), value.ToString());
        }

        public static CertVerificationStatus ToRpc(this CertificateVerificationStatus value)
        {
            return (CertVerificationStatus) Enum.Parse(typeof(CertVerificationStatus), value.ToString());
        }

        private static X509Certificate2 ToX509Certificate(Internal.Rpc.Certificate certificate)
        {
            // Each call builds a new certificate object from a fresh copy of the DER bytes.
            return new X509Certificate2(certificate.DerEncodedValue.ToByteArray());
        }
    }
}
