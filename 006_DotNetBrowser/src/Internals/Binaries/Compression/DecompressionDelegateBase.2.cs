using System;

namespace DotNetBrowser.Internals.Binaries.Compression
{
    /// <summary>
    /// Provides methods for post-decompression tasks.
    /// </summary>
    internal class DecompressionDelegateBase
    {
        /// <summary>
        /// Receives every progress and action message that this base class produces.
        /// </summary>
        private readonly Action<string> writer;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DecompressionDelegateBase()
        {
            // The default writer sends messages to the console.
            writer = Console.WriteLine;
        }

        /// <summary>
        /// Constructs a delegate with custom writer.
        /// </summary>
        /// <param name="writer">Writer delegate.</param>
        public DecompressionDelegateBase(Action<string> writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// Creates a symlink from path to target.
        /// </summary>
        /// <param name="path">Link path.</param>
        /// <param name="target">Link target path.</param>
        public virtual void CreateSymlink(string path, string target)
        {
            writer($"Create symlink to {target} at {path}");
        }

        /// <summary>
        /// Updates current progress by showing name of the file being decompressed.
        /// </summary>
        /// <param name="fileName">Name of the decompressed file.</param>
        public void UpdateProgress(string fileName)
        {
            // Not virtual, so every delegate reports progress through the writer.
            writer($"Decompressing {fileName} ...");
        }

        /// <summary>
        /// Sets Unix permissions for file at the given path.
        /// </summary>
        /// <param name="path">File path.</param>
        /// <param name="permissions">File permissions.</param>
        public virtual void UpdateUnixPermissions(string path, int permissions)
        {
            writer($"Update permissions to {Convert.ToString(permissions, 8)} for {path}");
        }
    }
}
