/*
 * Tries the license file name as given and in lowercase inside one directory. It returns a check
 * for each distinct file it actually read. A missing file or directory is passed over silently,
 * while any other read error becomes an Unreadable check. When nothing is read, it returns a
 * single NotFound check that lists other files whose names start with the license name, ignoring
 * case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Looks for the license as a file in a directory. If it is not there, reports the files whose names start
    /// with the license file name, like <c>DotNetBrowser.license.txt</c>.
    /// </summary>
    internal class DirectoryLicenseLocation : ILicenseLocation
    {
        private readonly string directory;
        private readonly LicenseSourceKind kind;
        private readonly string licenseFileName;

        public DirectoryLicenseLocation(string directory, string licenseFileName, LicenseSourceKind kind)
        {
            this.directory = directory;
            this.licenseFileName = licenseFileName;
            this.kind = kind;
        }

        public IEnumerable<LicenseSourceCheck> Check()
        {
            var licenseFileNameLowerCase = licenseFileName.ToLowerInvariant();

            // A null or empty directory gives NotFound without touching the disk.
            if (string.IsNullOrEmpty(directory))
            {
                return new[]
                {
                    LicenseSourceCheck.NotFound(kind).InFile(directory, licenseFileNameLowerCase)
                };
            }

            // The listing only serves to learn the spelling used on disk, and a failed listing
            // gives an empty list.
            var entries = ListNames(Directory.EnumerateFileSystemEntries);

            var candidates = new List<string> {licenseFileName};
            // The lowercase form is tried only when it differs from the given name.
            if (licenseFileNameLowerCase != licenseFileName)
            {
                candidates.Add(licenseFileNameLowerCase);
            }

            var readCandidates = new List<string>();
            var checks = new List<LicenseSourceCheck>();
            foreach (var candidate in candidates)
            {
                // Report the name as it is on disk, so a case only candidate does not show up twice.
                var actualName = entries.Contains(candidate)
                    ? candidate
                    : entries.FirstOrDefault(name => string.Equals(name, candidate, StringComparison.OrdinalIgnoreCase)) ?? candidate;
                // On a case-insensitive file system both candidates open the same file,
                // "DotNetBrowser.license" for example, and both map to that one name, so the
                // second is skipped.
                if (readCandidates.Contains(actualName))
                {
                    continue;
                }

                // Null means the file or directory is not there, which is not recorded as a check.
                var check = Read(candidate);
                if (check == null)
                {
                    continue;
                }

                readCandidates.Add(actualName);
                checks.Add(check.InFile(directory, actualName));
            }

            if (checks.Count > 0)
            {
                return checks;
            }

            // EnumerateFiles leaves out subdirectories. This search runs only when no candidate
            // was read.
            var similarFileNames = ListNames(Directory.EnumerateFiles)
                .Where(name => name.StartsWith(licenseFileName, StringComparison.OrdinalIgnoreCase) && !candidates.Contains(name))
                .ToList();

            return new[]
            {
                LicenseSourceCheck.NotFound(kind).InFile(directory, licenseFileNameLowerCase).WithSimilarFileNames(similarFileNames)
            };
        }

        private LicenseSourceCheck Read(string fileName)
        {
            try
            {
                return LicenseSourceCheck.ForContent(kind, File.ReadAllText(Path.Combine(directory, fileName)));
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            catch (DirectoryNotFoundException)
            {
                return null;
            }
            catch (Exception e)
            {
                // Any other error, such as denied access, is reported together with its message.
                return LicenseSourceCheck.Unreadable(kind, e.Message);
            }
        }

        private IReadOnlyList<string> ListNames(Func<string, IEnumerable<string>> enumerate)
        {
            try
            {
                // Keeps only the names, without the directory part.
                return enumerate(directory).Select(Path.GetFileName).ToList();
            }
            catch (Exception)
            {
                return Array.Empty<string>();
            }
        }
    }
}
