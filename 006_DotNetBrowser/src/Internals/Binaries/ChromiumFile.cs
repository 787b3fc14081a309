using System.IO;

namespace DotNetBrowser.Internals.Binaries
{
    /// <summary>
    /// Represents a single Chromium file.
    /// </summary>
    internal class ChromiumFile
    {
        /// <summary>
        /// SHA256 hash of the file.
        /// </summary>
        public string Hash { get; set; }

        /// <summary>
        /// Path to the Chromium file, relative to the Chromium installation root.
        /// </summary>
        public string RelativePath { get; set; }

        /// <summary>
        /// Length of the file in bytes before compression.
        /// </summary>
        public ulong Length { get; set; }

        /// <summary>
        /// Flag which indicates whether the file is Unix symlink or not.
        /// </summary>
        public bool IsSymlink { get; set; }

        /// <summary>
        /// Symlink path if <see cref="IsSymlink"/> is <c>true</c>; 
        /// otherwise, undefined.
        /// </summary>
        public string SymlinkPath { get; set; }

        /// <summary>
        /// Posix permissions of the file.
        /// </summary>
        public int UnixAttributes { get; set; }
    }
}
