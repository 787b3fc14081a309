using DotNetBrowser.Engine;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    /// <summary>
    /// The command line switches the library passes to the Chromium process.
    /// </summary>
    internal static class ChromiumSwitches
    {
        public const string DisableRemoteCoreAnimation = "--disable-remote-core-animation";
        public const string NoSandbox = "--no-sandbox";
        public const string SetX11Platform = "--ozone-platform=x11";
        public const string UseMockKeychain = "--use-mock-keychain";

        public static string CrashDumpsDirectory(string path) => $"--crash-dumps-dir={path}";

        /// <summary>
        /// The loopback port of the connection server the process connects back to.
        /// </summary>
        public static string IpcPort(int port) => $"--ipc-port={port}";

        public static string Language(string language) => $"--lang={language}";

        public static string LogFile(string path) => $"--log-file={path}";

        public static string PasswordStore(string value) => $"--password-store={value}";

        public static string ProprietaryFeatures(ProprietaryFeatures features) =>
                $"--proprietary-features={features}";

        public static string RemoteDebuggingPort(uint port) => $"--remote-debugging-port={port}";

        public static string RenderingMode(RenderingMode mode) => $"--rendering-mode={mode}";

        public static string UserDataDirectory(string path) => $"--user-data-dir={path}";
    }
}
