/*
 * Points DirectoryLicenseLocation at AppContext.BaseDirectory, the application's base directory,
 * together with the given license file name.
 */
using System;

namespace DotNetBrowser.Internals.License
{
    internal class RuntimeDirLicenseLocation : DirectoryLicenseLocation
    {
        public RuntimeDirLicenseLocation(string licenseFileName) : base(GetWorkingDirectory(), licenseFileName)
        {
        }

        private static string GetWorkingDirectory() => AppContext.BaseDirectory;
    }
}
