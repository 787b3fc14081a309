namespace DotNetBrowser.Internals.Ipc.Chromium
{
    using DotNetBrowser.Engine;
    using System.IO;

    /// <summary>
    /// An action that is automatically performed after extraction of Chromium
    /// on Linux platform.
    /// </summary>
    internal class PostExtractActionLinux : PostExtractActionUnix
    {
        /// <summary>
        /// The crash handler is a separate executable that must be runnable, just like the main
        /// Chromium process.
        /// </summary>
        private const string Crashpad = "chrome_crashpad_handler";

        /// <summary>
        /// Crashpad process located in the Chromium folder. Crashpad needs execution permissions
        /// </summary>
        private readonly string crashpadPath;

        /// <summary>
        /// Creates a new instance of this class configured by the specified parameters.
        /// </summary>
        /// <param name="options">Engine options to be used when updating permissions.</param>
        public PostExtractActionLinux(EngineOptions options) : base(options)
        {
            // The path is resolved once here; if the file is absent after extraction,
            // UpdatePermissions skips it silently.
            crashpadPath = Path.GetFullPath(Path.Combine(options.ChromiumDirectory, Crashpad));
        }

        public override void Perform()
        {
            // The main Chromium executable is made runnable first, then the crash handler.
            base.Perform();
            UpdatePermissions(crashpadPath);
        }
    }
}
