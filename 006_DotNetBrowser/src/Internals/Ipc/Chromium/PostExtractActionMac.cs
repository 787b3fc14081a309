namespace DotNetBrowser.Internals.Ipc.Chromium
{
    using DotNetBrowser.Chromium.Generated;
    using DotNetBrowser.Engine;
    using System.IO;

    /// <summary>
    /// An action that is automatically performed after extraction of Chromium
    /// on macOS platform.
    /// </summary>
    internal class PostExtractActionMac : PostExtractActionUnix
    {
        private const string Crashpad = "chrome_crashpad_handler";
        /// <summary>
        /// The Helpers path includes the Chromium build number, so it must match the extracted
        /// bundle layout exactly or every helper is silently skipped.
        /// </summary>
        private static readonly string Helpers = $"Chromium.app/Contents/Frameworks/Chromium Framework.framework/Versions/{ChromiumVersion.Build}/Helpers/";
        /// <summary>
        /// Each helper is an app bundle, and the runnable binary sits in its Contents/MacOS folder.
        /// </summary>
        private const string Helper = "Chromium Helper.app/Contents/MacOS/Chromium Helper";
        private const string HelperGpu = "Chromium Helper (GPU).app/Contents/MacOS/Chromium Helper (GPU)";
        private const string HelperRenderer = "Chromium Helper (Renderer).app/Contents/MacOS/Chromium Helper (Renderer)";
        private const string HelperPlugin = "Chromium Helper (Plugin).app/Contents/MacOS/Chromium Helper (Plugin)";
        private readonly string chromiumDirectory;

        /// <summary>
        /// Creates a new instance of this class configured by the specified parameters.
        /// </summary>
        /// <param name="options">Engine options to be used when updating permissions.</param>
        public PostExtractActionMac(EngineOptions options) : base(options)
        {
            chromiumDirectory = options.ChromiumDirectory;
        }

        /// <summary>
        /// On macOS the browser cannot start its GPU, renderer, plugin or crash handler processes
        /// unless each of these binaries has execute permission.
        /// </summary>
        public override void Perform()
        {
            base.Perform();

            // Executables are NOT placed next to Chromium Framework.framework 
            // in Versions/XXX folder. They are placed in Versions/XXX/Helpers folder.
            UpdatePermissions(Path.GetFullPath(Path.Combine(chromiumDirectory,
                Helpers,
                Helper)));

            // Each call is independent; a missing file is skipped, but a failed chmod throws and
            // stops the remaining updates.
            UpdatePermissions(Path.GetFullPath(Path.Combine(chromiumDirectory,
                Helpers,
                HelperGpu)));

            UpdatePermissions(Path.GetFullPath(Path.Combine(chromiumDirectory,
                Helpers,
                HelperPlugin)));

            UpdatePermissions(Path.GetFullPath(Path.Combine(chromiumDirectory,
                Helpers,
                HelperRenderer)));

            // On macOS the crash handler lives in the Helpers folder rather than at the top of the
            // Chromium directory as on Linux.
            UpdatePermissions(Path.GetFullPath(Path.Combine(chromiumDirectory,
                Helpers,
                Crashpad)));
        }
    }
}
