/*
 * Runs each configured location in order and collects all of their checks. It then appends the
 * engine options check last and builds a LicenseReport, where the last accepted key wins, so the
 * options key overrides the others. The default locations are a value-holding environment
 * variable, embedded resources, the application directory and, when DOTNETBROWSER_LICENSE_PATH is
 * set, that directory. All of them look for the name given by DOTNETBROWSER_LICENSE_NAME, or the
 * default name when it is unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Looks up the license key in a fixed order - environment variable, embedded resource, application directory,
    /// the directory named by an environment variable - and also in the engine options, which win over all of them.
    /// </summary>
    internal class LicenseLocator
    {
        private static readonly Logger Log = LoggerProvider.GetLicenseLogger();

        // Internal environment variables that point to the license file.
        private const string LicenseNameEnvVar = "DOTNETBROWSER_LICENSE_NAME";
        private const string LicensePathEnvVar = "DOTNETBROWSER_LICENSE_PATH";

        private const string LicenseFileName = "DotNetBrowser.license";

        private readonly IReadOnlyList<ILicenseLocation> licenseLocations;

        public LicenseLocator() : this(CreateDefaultLocations())
        {
        }

        internal LicenseLocator(IEnumerable<ILicenseLocation> licenseLocations)
        {
            // ToList runs the lazy default iterator once, so the environment variables are read
            // when the locator is constructed.
            this.licenseLocations = licenseLocations.ToList();
        }

        public LicenseReport Locate(string optionsLicenseKey)
        {
            var checks = new List<LicenseSourceCheck>();
            foreach (var licenseLocation in licenseLocations)
            {
                try
                {
                    // A location that throws is logged and skipped, so the remaining locations
                    // still run.
                    checks.AddRange(licenseLocation.Check());
                }
                catch (Exception e)
                {
                    Log.Severe("Exception was thrown when trying to access the license", e);
                }
            }

            // Added after all locations so it is always last, the highest priority.
            checks.Add(LicenseSourceCheck.ForValue(LicenseSourceKind.EngineOptions, optionsLicenseKey));
            return new LicenseReport(checks);
        }

        private static IEnumerable<ILicenseLocation> CreateDefaultLocations()
        {
            yield return new EnvironmentVariableLicenseLocation();

            var licFileName = Environment.GetEnvironmentVariable(LicenseNameEnvVar);
            // An empty variable counts as unset.
            if (string.IsNullOrEmpty(licFileName))
            {
                licFileName = LicenseFileName;
            }

            yield return new AssemblyResourceLicenseLocation(licFileName);
            yield return new RuntimeDirLicenseLocation(licFileName);

            var licenseFileDir = Environment.GetEnvironmentVariable(LicensePathEnvVar);
            // This extra directory is of Internal kind, so it appears in the log but not in
            // customer messages.
            if (!string.IsNullOrEmpty(licenseFileDir))
            {
                yield return new DirectoryLicenseLocation(licenseFileDir, licFileName, LicenseSourceKind.Internal);
            }
        }
    }
}
