/*
 * Turns a license verification status into an exception with a readable message. FromStatus maps
 * each status to a reason text and hands it to Invalid. The Expired and EvaluationExpired statuses
 * also get a help link. Invalid appends the report's selection description and that link.
 * NoLicense builds its own message that lists the places checked according to the report. It picks
 * one of two links depending on whether anything was configured.
 */
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Licensing.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.License;
using DotNetBrowser.Logging;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Engine
{
    internal static class LicenseExceptions
    {
        /// <summary>
        /// This is the platform line separator, so messages use CRLF on Windows and LF elsewhere.
        /// </summary>
        private static readonly string NewLine = System.Environment.NewLine;

        /// <summary>
        /// Creates an instance of {@code LicenseException} indicating that the license verification
        /// was failed with the specified {@code status}.
        ///
        /// <p>All local license verification code should be gathered here to make them consistent.
        /// @param status verification status
        /// </summary>
        public static LicenseException FromStatus(LicenseVerificationStatus status, LicenseReport report)
        {
            // Of the invalid statuses, only the two expiry cases pass a help link. The others
            // produce the reason plus the selection description only.
            switch (status)
            {
                case LicenseVerificationStatus.Expired:
                    return Invalid(ExpiredLicenseMsg, report, ExpiredLicenseUrl);
                case LicenseVerificationStatus.EvaluationExpired:
                    return Invalid(ExpiredEvalLicenseMsg, report, ExpiredEvalLicenseUrl);
                case LicenseVerificationStatus.InvalidType:
                    return Invalid(InvalidLicenseTypeMsg, report);
                case LicenseVerificationStatus.InvalidFormat:
                    return Invalid(InvalidLicenseFormatMsg, report);
                case LicenseVerificationStatus.InvalidProductName:
                    return Invalid(InvalidProductNameMsg, report);
                case LicenseVerificationStatus.InvalidProductVersion:
                    return Invalid(InvalidProductVersionMsg, report);
                case LicenseVerificationStatus.InvalidProductBinding:
                    return Invalid(InvalidProductBindingMsg, report);
                case LicenseVerificationStatus.InvalidSignature:
                    return Invalid(InvalidSignatureMsg, report);
                case LicenseVerificationStatus.Blocked:
                    return Invalid(BlockedLicenseMsg, report);
                case LicenseVerificationStatus.NoLicense:
                    // This branch creates a NoLicenseException with no message and does not read
                    // the report. The NoLicense method below is what builds the detailed text.
                    return new NoLicenseException();
                default:
                    // Any status not listed falls here, Valid included. The status is appended
                    // through ToString, which gives the member name for a defined value or its
                    // number otherwise.
                    return new LicenseException("Unrecognized license verification error: " + status);
            }
        }

        /// <summary>
        /// Creates an instance of {@code NoLicenseException} indicating that there is no available
        /// license.
        /// </summary>
        public static NoLicenseException NoLicense(LicenseReport report)
        {
            // When the report shows something configured, the license-not-found page is linked.
            // Otherwise the installation page is linked.
            string helpLink = report.IsAnythingConfigured
                                      ? LicenseNotFoundUrl
                                      : InstallLicenseUrl;
            // NoLicenseMsg ends with a colon and is followed directly by the DescribeChecks output
            // with no separator. Then come a line break and the sentence with the link.
            return new NoLicenseException(
                NoLicenseMsg + LicenseReportFormatter.DescribeChecks(report) + NewLine +
                "To set up the license, see " + helpLink);
        }

        /// <summary>
        /// Builds the message in this order: reason, then the selection description, then the link.
        /// Each extra part is put on its own line.
        /// </summary>
        private static InvalidLicenseException Invalid(string        reason, LicenseReport report,
                                                       string? helpLink = null)
        {
            var msg = reason;

            var selection = LicenseReportFormatter.DescribeSelection(report);
            // An empty description adds nothing. For example, Blocked with an empty selection
            // yields just "The license has been revoked."
            if (selection.Length > 0)
            {
                msg += NewLine + selection;
            }

            if (helpLink != null)
            {
                // The same link is also passed to the exception as its separate help link.
                msg += NewLine + "Read more at " + helpLink;
            }

            return new InvalidLicenseException(msg, helpLink);
        }

        private const string ExpiredLicenseMsg =
            "The license key is issued for the previous product version and is not compatible with the current one.";

        private const string ExpiredLicenseUrl = "https://links.example/dotnetbrowser-product-updates";

        private const string ExpiredEvalLicenseMsg = "Your free 30-day trial period is over.";
        private const string ExpiredEvalLicenseUrl = "https://links.example/dotnetbrowser-trial-period";

        private const string InvalidProductNameMsg = "The product name is invalid.";

        private const string InvalidProductBindingMsg = "The license is bound to a namespace that was not found.";

        private const string InvalidLicenseFormatMsg = "The license format is invalid.";

        private const string BlockedLicenseMsg = "The license has been revoked.";

        /// <summary>
        /// Message describing the license type error.
        /// </summary>
        private const string InvalidLicenseTypeMsg = "Invalid license type.";

        /// <summary>
        /// Message describing the product version error.
        /// </summary>
        private const string InvalidProductVersionMsg = "Invalid product version.";

        /// <summary>
        /// Message describing the signature error.
        /// </summary>
        private const string InvalidSignatureMsg = "Invalid license signature.";

        /// <summary>
        /// Message describing the no license error.
        /// </summary>
        private const string NoLicenseMsg = "No DotNetBrowser license key was found. Checked:";

        /// <summary>
        /// Used by NoLicense when the report shows a configured license source.
        /// </summary>
        private const string LicenseNotFoundUrl = "https://links.example/dotnetbrowser-license-not-found";

        private const string InstallLicenseUrl = "https://links.example/dotnetbrowser-installing-license";
    }
}
