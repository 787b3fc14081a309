using System;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Looks for the license in the application directory - the one that contains the DotNetBrowser assemblies.
    /// </summary>
    internal class RuntimeDirLicenseLocation : DirectoryLicenseLocation
    {
        /// <summary>
        /// The ApplicationDirectory kind makes these checks public, so they appear in customer
        /// messages.
        /// </summary>
        public RuntimeDirLicenseLocation(string licenseFileName) : base(AppContext.BaseDirectory, licenseFileName, LicenseSourceKind.ApplicationDirectory)
        {
        }
    }
}
