using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotNetBrowser.Engine;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;
using static DotNetBrowser.Os.PlatformExtensions;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    /// <summary>
    ///     Helper class to manage custom executable name.
    ///
    ///     The main idea of custom executable name is to prevent hardcoding of executable name, i.e. chromium
    ///     and make it a bit harder for firewalls and antivirus software to block execution of Chromium binaries.
    ///
    ///     In order to do so, we provide a marker file in a NuGet package with chromium.bin native binaries.
    ///
    ///     This marker file contains executable name used by native Chromium binaries. If such file present
    ///     in the Chromium binaries directory, we use the name specified in the file when forming the path
    ///     to the executable. If marker is absent, executable is assumed to have default name, i.e. "chromium"
    ///     if it is absent.
    ///
    ///     This class provides auxiliary methods to perform the above with some defaults specific to each OS.
    ///
    ///     In the simplest case, executable name marker is missing which means that executable name should
    ///     be assumed to be "chromium" on Windows and Linux and "Chromium" on macOS.
    /// </summary>
    internal static class ChromiumExecutableName
    {
        /// <summary>
        /// Marker file name, looked up in the Chromium directory, or in an app bundle's
        /// Contents/Resources on macOS.
        /// </summary>
        internal const string ExecutableNameFile = "executable.name";

        public const string AppBundleFileExtension = ".app";

        /// <summary>
        ///     Default executable name used by native Chromium binaries.
        /// </summary>
        public static string Default
        {
            get
            {
                Platform platform = Platforms.Current;

                // First throws if no entry overlaps the current platform flags. On Windows this
                // yields "chromium.exe", on macOS "Chromium.app/Contents/MacOS/Chromium".
                string name = DefaultExecutableNames.First(entry => (entry.Key & platform) != Platform.Unknown).Value;
                string nameFormat = ExecutableNameFormats.First(entry => (entry.Key & platform) != Platform.Unknown)
                    .Value;

                return string.Format(nameFormat, name);
            }
        }

        /// <summary>
        /// The macOS format uses {0} twice, so the bundle name and the binary inside it always
        /// match.
        /// </summary>
        private static readonly IReadOnlyDictionary<Platform, string> ExecutableNameFormats =
            new Dictionary<Platform, string>
            {
                {Platform.Windows, "{0}.exe"},
                {Platform.Linux, "{0}"},
                {Platform.Mac, "{0}.app/Contents/MacOS/{0}"}
            };

        private static readonly IReadOnlyDictionary<Platform, string> DefaultExecutableNames =
            new Dictionary<Platform, string>
            {
                {Platform.Windows, "chromium"},
                {Platform.Linux, "chromium"},
                {Platform.Mac, "Chromium"}
            };

        /// <summary>
        ///     If <see cref="EngineOptions.ChromiumProcessName" /> is not set, sets it according to
        ///     <see cref="EngineOptions.ChromiumDirectory" /> content. If marker is present, uses executable name
        ///     specified in the marker. If marker is absent, assumes executable name to be the default
        ///     for the current platform:
        ///     On Windows and Linux, executable is named "chromium".
        ///     On macOS, "Chromium.app" is used.
        /// </summary>
        /// <param name="options">Options to fill</param>
        /// <returns><code>true</code> if the process name was already set or the executable name marker is absent, <code>false</code> otherwise</returns>
        public static bool Fill(EngineOptions options)
        {
            // An explicitly set process name wins, and the marker is not read at all.
            if (!string.IsNullOrWhiteSpace(options.ChromiumProcessName))
            {
                return true;
            }

            string chromiumDirectory = options.ChromiumDirectory;

            Platform platform = Platforms.Current;

            string name = ReadMarker(chromiumDirectory);

            bool default_ = false;

            // A marker that is empty or only whitespace falls back to the default name, the same
            // as a missing marker.
            if (string.IsNullOrWhiteSpace(name))
            {
                name = DefaultExecutableNames.First(entry => (entry.Key & platform) != Platform.Unknown).Value;

                default_ = true;
            }

            string nameFormat = ExecutableNameFormats.First(entry => (entry.Key & platform) != Platform.Unknown).Value;

            options.ChromiumProcessName = string.Format(nameFormat, name);

            return default_;
        }

        /// <summary>
        /// Returns false for a null, blank or missing directory, so ReadMarker then returns null.
        /// </summary>
        public static bool HasCustomExecutableMarker(string chromiumDirectory)
        {
            if (string.IsNullOrWhiteSpace(chromiumDirectory) || !Directory.Exists(chromiumDirectory))
            {
                return false;
            }

            string file = GetExecutableNameFile(chromiumDirectory, Platforms.Current);

            return File.Exists(file);
        }

        public static string ReadMarker(string chromiumDirectory)
        {
            if (!HasCustomExecutableMarker(chromiumDirectory))
            {
                return null;
            }

            string file = GetExecutableNameFile(chromiumDirectory, Platforms.Current);

            // Trim drops the trailing newline a text file usually ends with.
            string name = File.ReadAllText(file).Trim();

            // Blank content is returned as is so that Fill substitutes the default name.
            if (!string.IsNullOrWhiteSpace(name) && !IsPlainFileName(name))
            {
                throw new ChromiumBinariesMissingException(
                    $"The {file} file contains '{name}', which is not a plain file name.");
            }

            return name;
        }

        internal static bool IsPlainFileName(string name)
        {
            // Both separators are rejected on every OS, along with "." and ".." and rooted names,
            // so a formatted name like "../x" can never point outside the Chromium directory.
            return !string.IsNullOrWhiteSpace(name) && name != "." && name != ".." && name.IndexOfAny(new[] {'/', '\\'}) < 0 && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && !Path.IsPathRooted(name);
        }

        private static string GetExecutableNameFile(string chromiumDirectory, Platform platform)
        {
            // On macOS a bundle is accepted only if its marker names the bundle itself. For
            // example, "Foo.app" must contain a marker reading "Foo".
            if (platform.IsMac())
            {
                try
                {
                    IEnumerable<string> directories =
                    Directory.EnumerateDirectories(chromiumDirectory, $"*{AppBundleFileExtension}");

                    foreach (string directory in directories)
                    {
                        string path = Path.Combine(directory, "Contents", "Resources", ExecutableNameFile);

                        if (File.Exists(path))
                        {
                            string value = File.ReadAllText(path).Trim();

                            string name = Path.GetFileName(directory)
                                .Replace(AppBundleFileExtension, "");

                            if (value == name)
                            {
                                return path;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Enumeration or read failures are only logged, and the lookup falls back to
                    // the root marker path.
                    LoggerProvider.GetBrowserLogger()
                        .Warning("An exception thrown when trying to locate executable.name file. {0}", e);
                }
            }

            // Used on every platform, including macOS when no bundle matched.
            return Path.Combine(chromiumDirectory, ExecutableNameFile);
        }
    }
}
