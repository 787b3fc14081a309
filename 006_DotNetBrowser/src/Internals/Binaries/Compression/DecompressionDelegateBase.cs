/*
 * Default hooks for the decompressor that only write a message through the writer
 * (Console.WriteLine by default). CreateSymlink and UpdateUnixPermissions are virtual, so a
 * subclass can do the real file system work.
 */
using System;

namespace DotNetBrowser.Internals.Binaries.Compression
{
    internal class DecompressionDelegateBase
    {
        private readonly Action<string> writer;

        public DecompressionDelegateBase() : this(Console.WriteLine)
        {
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
            // Shown in octal, so 493 prints as "755".
            writer($"Update permissions to {Convert.ToString(permissions, 8)} for {path}");
        }
    }
}
