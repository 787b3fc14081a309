/*
 * Default callbacks for DecompressionAlgorithm that only report each step as text through a
 * writer, which is Console.WriteLine unless one is given. CreateSymlink and UpdateUnixPermissions
 * are virtual so a subclass can act on the file system.
 */
using System;

namespace DotNetBrowser.Internals.Binaries.Compression
{
    internal class DecompressionDelegateBase
    {
        private readonly Action<string> writer;

        public DecompressionDelegateBase()
        {
            writer = Console.WriteLine;
        }

        public DecompressionDelegateBase(Action<string> writer)
        {
            this.writer = writer;
        }

        public virtual void CreateSymlink(string path, string target)
        {
            writer($"Create symlink to {target} at {path}");
        }

        public void UpdateProgress(string fileName)
        {
            writer($"Decompressing {fileName} ...");
        }

        public virtual void UpdateUnixPermissions(string path, int permissions)
        {
            // Permissions are shown in octal, e.g. 493 prints as "755".
            writer($"Update permissions to {Convert.ToString(permissions, 8)} for {path}");
        }
    }
}
