namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Try to locate license within the environment variable.
    /// </summary>
    internal class EnvironmentVariableLicenseLocation : ILicenseLocation
    {
        /// <summary>
        /// Read once when the instance is created, so later changes to the variable are not seen.
        /// </summary>
        private readonly string licenseKey = EnvironmentVariables.License.Value;

        public bool HasLicense => !string.IsNullOrWhiteSpace(licenseKey);

        /// <summary>
        /// Reported as the source name for a key taken from the environment.
        /// </summary>
        public string Location => "DOTNETBROWSER_LICENSE";

        public string ReadLicense()
        {
            return licenseKey;
        }
    }
}
