/*
 * Gathers license keys from every place a license may be kept. The constructor builds an ordered
 * list of sources: the environment variable, embedded resources, the runtime directory, then an
 * optional directory from DOTNETBROWSER_LICENSE_PATH. FindAllLicenses reads each source in that
 * order and maps each distinct key to the location it came from.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals.License
{
    internal class LicenseLocator
    {
        private const string LicenseNameEnvVar = "DOTNETBROWSER_LICENSE_NAME";
        private const string LicensePathEnvVar = "DOTNETBROWSER_LICENSE_PATH";
        private const string LicenseFileName = "DotNetBrowser.license";

        private static readonly Logger Log = LoggerProvider.GetLicenseLogger();
        private readonly List<ILicenseLocation> licenseLocations = new List<ILicenseLocation>();

        public LicenseLocator()
        {
            licenseLocations.Add(new EnvironmentVariableLicenseLocation());

            // DOTNETBROWSER_LICENSE_NAME overrides the file name that every later source searches
            // for.
            string licenseFileName = Environment.GetEnvironmentVariable(LicenseNameEnvVar);
            if (string.IsNullOrEmpty(licenseFileName))
            {
                // Default license file name.
                licenseFileName = LicenseFileName;
            }

            licenseLocations.AddRange(AssemblyResourceLicenseLocation.FindAll(licenseFileName));

            licenseLocations.Add(new RuntimeDirLicenseLocation(licenseFileName));

            var loweredLicenseFileName = licenseFileName.ToLower();
            // This is a second runtime-directory entry using the lowercased name; with the default
            // name it looks for "dotnetbrowser.license".
            licenseLocations.Add(new RuntimeDirLicenseLocation(loweredLicenseFileName));

            string licensePathValue = Environment.GetEnvironmentVariable(LicensePathEnvVar);
            if (!string.IsNullOrEmpty(licensePathValue))
            {
                // Both name forms are tried in the given directory. Where file names aren't
                // case-sensitive, both entries resolve to the same file.
                licenseLocations.Add(new DirectoryLicenseLocation(licensePathValue, licenseFileName));
                licenseLocations.Add(new DirectoryLicenseLocation(licensePathValue, loweredLicenseFileName));
            }
        }

        public IReadOnlyDictionary<string, string> FindAllLicenses()
        {
            var licenses = new Dictionary<string, string>();
            foreach (var licenseLocation in licenseLocations)
            {
                try
                {
                    if (licenseLocation.HasLicense)
                    {
                        var licenseKey = licenseLocation.ReadLicense();
                        if (!string.IsNullOrWhiteSpace(licenseKey))
                        {
                            // Dictionary.Add throws ArgumentException on a duplicate key. When the
                            // same key is found twice, the first location is kept and the second
                            // is logged below.
                            licenses.Add(licenseKey, licenseLocation.Location);
                        }
                    }
                }
                catch (ArgumentException e)
                {
                    // Duplicate keys end up here and are only logged at Info level, so the loop
                    // goes on to the next source.
                    Log.Info("{0}", e);
                }
                catch (Exception e)
                {
                    // Any other failure while reading a source is logged as severe and skipped, so
                    // one bad source doesn't stop the search.
                    Log.Severe("Exception was thrown when trying to access the license", e);
                }
            }

            // The result is empty when no source yields a non-blank key.
            return licenses;
        }
    }
}
