/*
 * Gives a certificate verification handler the host name, the certificate presented and the errors
 * found while verifying it. The errors sequence is stored as passed, not copied.
 */
using System.Collections.Generic;
using DotNetBrowser.Net.Certificates;

namespace DotNetBrowser.Net.Handlers
{
    public class VerifyCertificateParameters : NetworkParameters
    {
        public Certificate Certificate { get; }
        public string HostName { get; }
        public IEnumerable<CertificateVerificationError> VerifyErrors { get; }

        internal VerifyCertificateParameters(INetwork network, string hostName, Certificate certificate, IEnumerable<CertificateVerificationError> errors) : base(network)
        {
            HostName = hostName;
            Certificate = certificate;
            VerifyErrors = errors;
        }
    }
}
