/*
 * Finds license text embedded as manifest resources in the assemblies loaded into the current
 * AppDomain. FindAll scans each non-dynamic assembly and creates one location for every resource
 * name that contains the license file name. ReadLicense later opens that resource by name and
 * returns its trimmed text with CRLF pairs removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DotNetBrowser.Internals.License
{
    internal class AssemblyResourceLicenseLocation : ILicenseLocation
    {
        private readonly Assembly resourceAssembly;

        private AssemblyResourceLicenseLocation(string resource, Assembly assembly)
        {
            Location = resource;
            resourceAssembly = assembly;
        }

        /// <summary>
        /// Always true, because instances are only created by FindAll for resource names it has
        /// already seen. ReadLicense still returns null if the stream can't be opened.
        /// </summary>
        public bool HasLicense => true;

        public string Location { get; }

        public string ReadLicense()
        {
            Stream stream;

            // The assignment inside the condition opens the stream only when an assembly is set. A
            // null stream falls through to return null.
            if (resourceAssembly != null && (stream = resourceAssembly.GetManifestResourceStream(Location)) != null)
            {
                using (var reader = new StreamReader(stream))
                {
                    // For example, "  AB\r\nCD \r\n" trims to "AB\r\nCD" and becomes "ABCD". A
                    // lone "\n" is kept.
                    return reader.ReadToEnd().Trim().Replace("\r\n", string.Empty);
                }
            }

            return null;
        }

        /// <summary>
        /// Try to find embedded license by license file name in manifest resources of all currently loaded assemblies.
        /// </summary>
        public static IReadOnlyList<ILicenseLocation> FindAll(string licenseFileName)
        {
            var loweredLicenseFileName = licenseFileName.ToLower();
            var licenseLocations = new List<ILicenseLocation>();
            foreach (var currentAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (currentAssembly == null || currentAssembly.IsDynamic)
                {
                    continue;
                }

                var manifestResourceNames = currentAssembly.GetManifestResourceNames();
                foreach (var resourceName in manifestResourceNames)
                {
                    // The check is a case-sensitive substring match, tried with the name as given
                    // and in lowercase. A resource such as "App.DotNetBrowser.license" therefore
                    // matches "DotNetBrowser.license". Every match in every assembly is added, in
                    // GetAssemblies order.
                    if (resourceName.Contains(licenseFileName) ||
                        resourceName.Contains(loweredLicenseFileName))
                    {
                        licenseLocations.Add(new AssemblyResourceLicenseLocation(resourceName, currentAssembly));
                    }
                }
            }

            return licenseLocations;
        }
    }
}
