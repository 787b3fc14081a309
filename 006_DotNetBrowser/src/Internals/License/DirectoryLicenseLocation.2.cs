/*
 * Points at one license file in a given directory. The path is fixed at construction, and the
 * file's existence is rechecked on every HasLicense read.
 */
using System.IO;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Try to locate license within a directory.
    /// </summary>
    internal class DirectoryLicenseLocation : ILicenseLocation
    {
        protected string Directory { get; }

        public DirectoryLicenseLocation(string directory, string licenseFileName)
        {
            Directory = directory;
            // A null directory leaves Location null. File.Exists(null) is false, so ReadLicense
            // then returns null.
            Location = Directory == null ? null : Path.Combine(Directory, licenseFileName);
        }

        public bool HasLicense => File.Exists(Location);

        public string Location { get; }

        public virtual string ReadLicense()
        {
            if (!HasLicense)
            {
                return null;
            }
            
            // Applies the same normalization as the resource reader: outer whitespace trimmed,
            // then every "\r\n" removed.
            return File.ReadAllText(Location).Trim().Replace("\r\n", string.Empty);
        }
    }
}
