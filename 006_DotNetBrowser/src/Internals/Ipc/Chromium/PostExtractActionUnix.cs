namespace DotNetBrowser.Internals.Ipc.Chromium
{
    using DotNetBrowser.Engine;
    using DotNetBrowser.Logging;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
#if !NETSTANDARD2_0
    using Logger = DotNetBrowser.Logging.Logger;
#endif

    /// <summary>
    /// An action that is automatically performed after extraction of Chromium
    /// on Unix-like platforms, for example Linux or macOS.
    /// </summary>
    internal class PostExtractActionUnix : PostExtractAction
    {
        #region  chmod permissions constants
        /// <summary>
        /// read by owner
        /// </summary>
        private const int S_IRUSR = 0x100;

        /// <summary>
        /// write by owner
        /// </summary>
        private const int S_IWUSR = 0x80;

        /// <summary>
        /// execute/search by owner
        /// </summary>
        private const int S_IXUSR = 0x40;

        /// <summary>
        /// read by group
        /// </summary>
        private const int S_IRGRP = 0x20;

        /// <summary>
        /// write by group
        /// </summary>
        private const int S_IWGRP = 0x10;

        /// <summary>
        /// execute/search by group
        /// </summary>
        private const int S_IXGRP = 0x8;

        /// <summary>
        /// read by others
        /// </summary>
        private const int S_IROTH = 0x4;

        /// <summary>
        /// write by others
        /// </summary>
        private const int S_IWOTH = 0x2;

        /// <summary>
        /// execute/search by others
        /// </summary>
        private const int S_IXOTH = 0x1;

        /// <summary>
        /// 0755 (755 in octal)
        /// owner has read, write and execute; group and others have read and execute
        /// </summary>
        private const int _0755 = S_IRUSR
            | S_IWUSR
            | S_IXUSR
            | S_IRGRP
            | S_IXGRP
            | S_IROTH
            | S_IXOTH;
        #endregion

        private readonly string chromiumExecutable;

        /// <summary>
        /// Creates a new instance of this class configured by the specified parameters.
        /// </summary>
        /// <param name="options">Engine options to be used when updating permissions.</param>
        public PostExtractActionUnix(EngineOptions options)
        {
            chromiumExecutable = Path.GetFullPath(Path.Combine(options.ChromiumDirectory, options.ChromiumProcessName));
        }

        public override void Perform()
        {
            UpdatePermissions(chromiumExecutable);
        }

        protected internal void UpdatePermissions(string file)
        {
            if (File.Exists(file))
            {
                LoggerProvider.GetIpcLogger().Info("Updating permissions for {0}", file);
                int result = chmod(file, _0755);
                if (result != 0)
                {
                    int errorCode = Marshal.GetLastWin32Error();
                    throw new Win32Exception(errorCode);
                }
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int chmod(string pathname, int mode);
    }
}
