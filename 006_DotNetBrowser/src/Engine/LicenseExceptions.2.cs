/*
 * Turns a license verification status from the licensing RPC layer into an exception object that
 * the caller can throw. Each known failure status gets a fixed message. The two expiry statuses
 * also carry a help link, and a missing license gets its own exception type. Any other value falls
 * back to a generic exception that names the status.
 */
using DotNetBrowser.Internal.Licensing.Rpc;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Contains information on why license verification failed.
    /// </summary>
    internal static class LicenseExceptions
    {
        /// <summary>
        /// This message embeds the link constant declared further down. C# evaluates constant
        /// expressions at compile time, so the order of declaration does not matter, and the same
        /// text reaches both the message and the exception's link argument.
        /// </summary>
        private const string ExpiredLicenseMsg = "The license key is issued for the previous product version and is not compatible with the current one. " +
                                                 "Read more at " +
                                                 ExpiredLicenseUrl;

        private const string ExpiredLicenseUrl = "https://links.vendor.example/product-updates";

        private const string ExpiredEvalLicenseMsg = "Your free 30-day trial period is over. " +
                                                     "Read more at " +
                                                     ExpiredEvalLicenseUrl;

        private const string ExpiredEvalLicenseUrl =
            "https://links.vendor.example/trial-period";

        private const string InvalidProductNameMsg = "The product name is invalid.";

        private const string InvalidProductBindingMsg = "The license is bound to a namespace that was not found.";

        private const string InvalidLicenseFormatMsg = "The license format is invalid.";

        private const string BlockedLicenseMsg = "The license has been revoked.";

        private const string InvalidLicenseTypeMsg = "Invalid license type.";

        private const string InvalidProductVersionMsg = "Invalid product version.";

        private const string InvalidSignatureMsg = "Invalid license signature.";

        /// <summary>
        /// Creates a <see cref="LicenseException"/> instance based on the passed license verification status.
        /// </summary>
        /// <param name="status">the license verification status.</param>
        /// <returns>the license exception instance.</returns>
        public static LicenseException FromStatus(LicenseVerificationStatus status)
        {
            // The method only builds and returns the exception; throwing it is left to the caller.
            // The case order carries no meaning because each status matches exactly one branch.
            switch (status)
            {
                case LicenseVerificationStatus.Expired:
                    return new InvalidLicenseException(ExpiredLicenseMsg, ExpiredLicenseUrl);
                case LicenseVerificationStatus.EvaluationExpired:
                    return new InvalidLicenseException(ExpiredEvalLicenseMsg, ExpiredEvalLicenseUrl);
                case LicenseVerificationStatus.InvalidType:
                    // Statuses that have no help page pass null as the link argument.
                    return new InvalidLicenseException(InvalidLicenseTypeMsg, null);
                case LicenseVerificationStatus.InvalidFormat:
                    return new InvalidLicenseException(InvalidLicenseFormatMsg, null);
                case LicenseVerificationStatus.InvalidProductName:
                    return new InvalidLicenseException(InvalidProductNameMsg, null);
                case LicenseVerificationStatus.InvalidProductVersion:
                    return new InvalidLicenseException(InvalidProductVersionMsg, null);
                case LicenseVerificationStatus.InvalidProductBinding:
                    return new InvalidLicenseException(InvalidProductBindingMsg, null);
                case LicenseVerificationStatus.InvalidSignature:
                    return new InvalidLicenseException(InvalidSignatureMsg, null);
                case LicenseVerificationStatus.Blocked:
                    return new InvalidLicenseException(BlockedLicenseMsg, null);
                // A missing license is not reported as an invalid one. It gets a separate
                // exception type, so callers can tell the two apart.
                case LicenseVerificationStatus.NoLicense:
                    return new NoLicenseException();
                // Any status not listed above, including enum members added later, yields the base
                // exception type with the status appended. For example, an undefined numeric value
                // 42 produces "Unrecognized license verification error: 42".
                default:
                    return new LicenseException("Unrecognized license verification error: " + status);
            }
        }
    }
}
