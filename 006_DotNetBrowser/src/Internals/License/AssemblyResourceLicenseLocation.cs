/*
 * Searches the manifest resources of the loaded non-dynamic assemblies for names containing the
 * license file name, either as given or in lowercase. It returns one check per matching resource,
 * plus one Unreadable check per assembly whose resource list cannot be read. If neither kind turns
 * up, it returns a single NotFound check that records how many assemblies were searched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Looks for the license as an embedded resource in the loaded assemblies.
    /// </summary>
    internal class AssemblyResourceLicenseLocation : ILicenseLocation
    {
        /// <summary>
        /// A function rather than a list, so the assemblies are enumerated again on each Check call
        /// and not fixed at construction.
        /// </summary>
        private readonly Func<IEnumerable<Assembly>> assemblies;
        private readonly string licenseFileName;

        public AssemblyResourceLicenseLocation(string licenseFileName) : this(licenseFileName, () => AppDomain.CurrentDomain.GetAssemblies())
        {
        }

        internal AssemblyResourceLicenseLocation(string licenseFileName, Func<IEnumerable<Assembly>> assemblies)
        {
            this.licenseFileName = licenseFileName;
            this.assemblies = assemblies;
        }

        public IEnumerable<LicenseSourceCheck> Check()
        {
            // Used as a second match pattern and as the reported name when nothing is found.
            var licenseFileNameLowerCase = licenseFileName.ToLowerInvariant();

            //ToList() protects against "Collection was modified" when an assembly is loaded while we run.
            var loadedAssemblies = assemblies().Where(assembly => assembly != null && !assembly.IsDynamic).ToList();

            var checks = new List<LicenseSourceCheck>();
            foreach (var assembly in loadedAssemblies)
            {
                string[] resourceNames;
                try
                {
                    resourceNames = assembly.GetManifestResourceNames();
                }
                catch (Exception e)
                {
                    // A failure to list one assembly's resources is recorded and the remaining
                    // assemblies are still searched.
                    checks.Add(LicenseSourceCheck.Unreadable(LicenseSourceKind.EmbeddedResource, e.Message)
                        .InResource(licenseFileNameLowerCase, GetFileName(assembly)));
                    continue;
                }

                foreach (var resourceName in resourceNames)
                {
                    // Ordinal substring match: "MyApp.Resources.DotNetBrowser.license" matches
                    // "DotNetBrowser.license", but a mixed-case name such as
                    // "dotnetbrowser.LICENSE" matches neither pattern.
                    if (!resourceName.Contains(licenseFileName) && !resourceName.Contains(licenseFileNameLowerCase))
                    {
                        continue;
                    }

                    // Several matching resources in one assembly each add their own check.
                    checks.Add(Read(assembly, resourceName).InResource(resourceName, GetFileName(assembly)));
                }
            }

            // NotFound is added only when there is no check at all, so a single Unreadable
            // assembly suppresses it.
            if (checks.Count == 0)
            {
                checks.Add(LicenseSourceCheck.NotFound(LicenseSourceKind.EmbeddedResource)
                    .InResource(licenseFileNameLowerCase, null)
                    .WithSearchedAssemblyCount(loadedAssemblies.Count));
            }

            return checks;
        }

        private static LicenseSourceCheck Read(Assembly assembly, string resource)
        {
            try
            {
                using (var resourceStream = assembly.GetManifestResourceStream(resource))
                {
                    if (resourceStream == null)
                    {
                        // ForContent turns null into a FoundButEmpty check.
                        return LicenseSourceCheck.ForContent(LicenseSourceKind.EmbeddedResource, null);
                    }

                    using (var reader = new StreamReader(resourceStream))
                    {
                        return LicenseSourceCheck.ForContent(LicenseSourceKind.EmbeddedResource,
                            reader.ReadToEnd());
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure opening or reading the stream becomes Unreadable with the exception
                // message.
                return LicenseSourceCheck.Unreadable(LicenseSourceKind.EmbeddedResource, e.Message);
            }
        }

        private static string GetFileName(Assembly assembly)
        {
            string location = null;
            try
            {
                // The dynamic assemblies are filtered out above, but this can still be empty or even throw.
                location = assembly.Location;
            }
            catch (NotSupportedException)
            {
            }

            // Without a location the simple name is used, so "MyApp" is reported as "MyApp.dll".
            return string.IsNullOrEmpty(location) ? assembly.GetName().Name + ".dll" : Path.GetFileName(location);
        }
    }
}
