using System.Collections.Generic;
using System.IO;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// One source the license lookup inspected, and what it came up with.
    /// </summary>
    internal sealed class LicenseSourceCheck
    {
        /// <summary>
        /// Shared empty list, so SimilarFileNames is never null.
        /// </summary>
        private static readonly IReadOnlyList<string> NoNames = new string[0];

        public LicenseSourceKind Kind { get; }

        public LicenseCheckOutcome Outcome { get; }

        /// <summary>
        /// The file name that was looked for, or the name of the embedded resource.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The directory of <see cref="Name"/>. <c>null</c> for the sources that are not files.
        /// </summary>
        public string Directory { get; private set; }

        /// <summary>
        /// The assembly that holds the embedded resource. <c>null</c> for the sources that are not from an assembly.
        /// </summary>
        public string AssemblyFileName { get; private set; }

        public int SearchedAssemblyCount { get; private set; }

        public string Error { get; private set; }

        /// <summary>
        /// The license key as it is used. For a file that contains more than the key - extra blank lines or
        /// anything like that - it is the key cleaned up. <c>null</c> if <see cref="Outcome"/> is not
        /// <see cref="LicenseCheckOutcome.Found"/>.
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// Content keys are already normalized, but ForValue keeps the value as given. So " ABC "
        /// and "ABC" compare equal here.
        /// </summary>
        public string NormalizedKey => Normalize(Key);

        /// <summary>
        /// Whether the source is a public way to configure DotNetBrowser, so it should be mentioned in a message
        /// shown to the customer. Internal sources are not - they stay in the log instead.
        /// </summary>
        public bool IsPublic => Kind != LicenseSourceKind.Internal;

        /// <summary>
        /// The path of the file this check is about, or <c>null</c> if it is not about a file.
        /// </summary>
        public string FilePath => Directory != null && Name != null ? Path.Combine(Directory, Name) : null;

        /// <summary>
        /// File names that are in the same directory, but not exactly where the license is expected to be -
        /// looks like the license has been misplaced or misnamed.
        /// </summary>
        public IReadOnlyList<string> SimilarFileNames { get; private set; } = NoNames;

        private LicenseSourceCheck(LicenseSourceKind kind, LicenseCheckOutcome outcome)
        {
            Kind = kind;
            Outcome = outcome;
        }

        /// <summary>
        /// Null gives NotSet and whitespace only gives SetButEmpty. Any other value is Found, with
        /// the value kept unchanged as the key.
        /// </summary>
        public static LicenseSourceCheck ForValue(LicenseSourceKind kind, string value)
        {
            if (value == null)
            {
                return new LicenseSourceCheck(kind, LicenseCheckOutcome.NotSet);
            }

            return string.IsNullOrWhiteSpace(value)
                ? new LicenseSourceCheck(kind, LicenseCheckOutcome.SetButEmpty)
                : new LicenseSourceCheck(kind, LicenseCheckOutcome.Found) {Key = value};
        }

        /// <summary>
        /// Content is normalized first. Null content and whitespace both give FoundButEmpty, never
        /// NotSet.
        /// </summary>
        public static LicenseSourceCheck ForContent(LicenseSourceKind kind, string content)
        {
            var key = Normalize(content);
            return string.IsNullOrEmpty(key)
                ? new LicenseSourceCheck(kind, LicenseCheckOutcome.FoundButEmpty)
                : new LicenseSourceCheck(kind, LicenseCheckOutcome.Found) {Key = key};
        }

        public static LicenseSourceCheck NotFound(LicenseSourceKind kind)
            => new LicenseSourceCheck(kind, LicenseCheckOutcome.NotFound);

        public static LicenseSourceCheck Unreadable(LicenseSourceKind kind, string error)
            => new LicenseSourceCheck(kind, LicenseCheckOutcome.Unreadable) {Error = error};

        /// <summary>
        /// These helpers change this instance and return it, so they are meant to be chained right
        /// after the factory call.
        /// </summary>
        public LicenseSourceCheck InFile(string directory, string name)
        {
            Directory = directory;
            Name = name;
            return this;
        }

        public LicenseSourceCheck InResource(string name, string assemblyFileName)
        {
            Name = name;
            AssemblyFileName = assemblyFileName;
            return this;
        }

        public LicenseSourceCheck WithSearchedAssemblyCount(int count)
        {
            SearchedAssemblyCount = count;
            return this;
        }

        public LicenseSourceCheck WithSimilarFileNames(IReadOnlyList<string> names)
        {
            SimilarFileNames = names ?? NoNames;
            return this;
        }

        private static string Normalize(string value)
        {
            // Trims both ends, then removes CRLF pairs inside. "AB\r\nCD\r\n" becomes "ABCD",
            // while "AB\nCD" is kept as is.
            return value?.Trim().Replace("\r\n", string.Empty);
        }
    }
}
