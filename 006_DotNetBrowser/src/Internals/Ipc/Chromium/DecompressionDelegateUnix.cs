using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using DotNetBrowser.Internals.Binaries.Compression;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    /// <summary>
    /// Creates the symbolic links and sets the permissions the metadata records, on Linux and
    /// macOS.
    /// </summary>
    internal class DecompressionDelegateUnix : DecompressionDelegateBase
    {
        public DecompressionDelegateUnix(Action<string> writer) : base(writer)
        {
        }

        public override void CreateSymlink(string path, string target)
        {
            base.CreateSymlink(path, target);
            // A link left by an earlier extraction is replaced.
            if (!Directory.Exists(path))
            {
                File.Delete(path);
            }

            if (Libc.symlink(target, path) != 0)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        public override void UpdateUnixPermissions(string path, int permissions)
        {
            base.UpdateUnixPermissions(path, permissions);
            if (Libc.chmod(path, permissions) != 0)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }
    }
}
