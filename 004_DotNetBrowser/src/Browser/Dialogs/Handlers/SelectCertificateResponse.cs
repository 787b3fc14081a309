using DotNetBrowser.Net.Certificates;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the response of the "Select certificate" dialog.
    /// </summary>
    public sealed class SelectCertificateResponse
    {
        /// <summary>
        /// Gets the selected certificate.
        /// </summary>
        internal Certificate Certificate { get; private set; }

        /// <summary>
        /// Gets the index of the selected certificate to be used.
        /// </summary>
        internal int Index { get; private set; }

        /// <summary>
        /// Gets the private key corresponding to the selected certificate.
        /// </summary>
        internal byte[] PrivateKey { get; private set; }

        /// <summary>
        /// Private so only the factories set state; Index -1 marks that no list position is chosen.
        /// </summary>
        private SelectCertificateResponse()
        {
        }

        /// <summary>
        /// Indicates that operation should be cancelled.
        /// </summary>
        public static SelectCertificateResponse Cancel()
        {
            // Cancel is Index -1 with no certificate; a certificate is what tells a choice apart
            // from a cancel when the index is -1.
            return new SelectCertificateResponse {Index = -1};
        }

        /// <summary>
        /// Returns <c>SelectCertificateResponse</c> with the provided certificate and its private key.
        /// <param name="certificate">The certificate to select.</param>
        /// <param name="privateKey">The certificate's private key.</param>
        /// </summary>
        public static SelectCertificateResponse Select(Certificate certificate, byte[] privateKey)
        {
            // Both certificate and key are required; an empty key array throws the same way a null
            // one does.
            Validations.Object.NotNull(certificate, nameof(certificate));
            Validations.Collection.NotNullOrEmpty(privateKey, nameof(privateKey));

            // Index -1 because the certificate is supplied directly rather than picked from the
            // offered list.
            return new SelectCertificateResponse {Index = -1, Certificate = certificate, PrivateKey = privateKey};
        }

        /// <summary>
        /// Returns <c>SelectCertificateResponse</c> with the provided certificate index.
        /// <param name="index">The index of the certificate to select.</param>
        /// </summary>
        public static SelectCertificateResponse Select(int index)
        {
            // Only a lower bound is checked; an index past the end of the offered list is not
            // caught here.
            Validations.Integer.IsGreaterOrEqualToZero(index, nameof(index));

            return new SelectCertificateResponse {Index = index};
        }

        /// <summary>
        /// Returns <c>SelectCertificateResponse</c> with the provided certificate.
        /// <param name="certificate">The certificate to select.</param>
        /// </summary>
        public static SelectCertificateResponse Select(Certificate certificate)
        {
            Validations.Object.NotNull(certificate, nameof(certificate));

            // Index -1 and no private key, so this certificate is used without one supplied here.
            return new SelectCertificateResponse {Index = -1, Certificate = certificate};
        }
    }
}
