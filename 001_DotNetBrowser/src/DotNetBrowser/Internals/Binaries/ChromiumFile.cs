/*
 * Describes one archive entry: its relative path, byte length, SHA-256 hash, symlink target and
 * Unix permission bits.
 */
namespace DotNetBrowser.Internals.Binaries
{
    internal class ChromiumFile
    {
        public string Hash { get; set; }

        public bool IsSymlink { get; set; }

        public ulong Length { get; set; }

        public string RelativePath { get; set; }

        public string SymlinkPath { get; set; }

        public int UnixAttributes { get; set; }
    }
}
