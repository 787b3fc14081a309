/*
 * Copies the symlink flag and Unix attributes onto each current file from the entry in other with
 * the same relative path. Unmatched files are left unchanged and extra entries in other are
 * ignored.
 */
using System.Linq;

namespace DotNetBrowser.Internals.Binaries
{
    internal static class MetadataExtensions
    {
        public static void MergeFrom(this Metadata current, Metadata other)
        {
            foreach (var file in current.Files)
            {
                var additionalFile = other.Files.FirstOrDefault(f => Equals(f.RelativePath, file.RelativePath));
                if (additionalFile != null)
                {
                    file.UnixAttributes = additionalFile.UnixAttributes;
                    file.IsSymlink = additionalFile.IsSymlink;
                }
            }
        }
    }
}
