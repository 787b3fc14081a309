using System;
using System.IO;
using DotNetBrowser.Internals;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;

namespace DotNetBrowser.Util
{
    /// <summary>
    /// Contains methods for possible host OS filesystem folders.
    /// </summary>
    internal static class Directories
    {
        /// <summary>
        /// Holds default crash dump folder path for Chromium.
        /// <br/><br/>
        /// This directory exists. When directory could not be accessed, then an empty string on dump
        /// folder path will be returned.
        /// </summary>
        public static string DefaultCrashDumpDirectory
        {
            get
            {
                // The Create option makes the application data folder if it is missing; when none
                // is available the path stays empty and the property returns "".
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData,
                                                           Environment.SpecialFolderOption.Create);
                string path = !string.IsNullOrWhiteSpace(appData)
                                  ? Path.Combine(appData, "DotNetBrowser", "dotnetbrowser.dmp.dir")
                                  : "";
                try
                {
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // A folder that cannot be created or written to is logged and turned into
                        // "" rather than an exception, so callers must treat "" as no dump folder.
                        path = ValidateDirectory(path, true);
                    }
                }
                catch (Exception e)
                {
                    LoggerProvider.GetChromiumProcessLogger().Severe("Failed to access dump folder: " + path, e);
                    return "";
                }
                return path;
            }
        }

        /// <summary>
        /// Holds linux DotNetBrowser library directory path.
        /// <br/>
        /// <br/>
        /// This directory DOES NOT exist by default. When the local application data folder is not
        /// available or not rooted, then <b>null</b> on linux library directory path will be returned.
        /// </summary>
        public static string LinuxLibraryDirectory
        {
            get
            {
                // DoNotVerify returns the path even if the folder does not exist yet; the rooted
                // check rejects relative results, and null lets callers fall back.
                string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                                                                Environment.SpecialFolderOption.DoNotVerify);
                if (!string.IsNullOrWhiteSpace(localAppData) && Path.IsPathRooted(localAppData))
                {
                    return Path.Combine(localAppData, ".DotNetBrowser");
                }
                return null;
            }
        }

        /// <summary>
        /// Generates a new unique directory path for the Chromium user data.
        /// </summary>
        public static string GenerateUserDataDirectory(string chromiumDirectory)
        {
            // Only Linux uses the library folder, falling back to chromiumDirectory when it is
            // null.
            string subDirectory = (Platforms.Current.IsLinux() ? LinuxLibraryDirectory : null)
                                  ?? chromiumDirectory;
            // The "D" format gives 36 characters, hex digits in hyphenated groups, so each call
            // yields a fresh folder under "data".
            return Path.Combine(subDirectory, "data", Guid.NewGuid().ToString("D"));
        }

        public static bool IsWritableDirectory(string directory)
        {
            // A missing folder counts as not writable; this method never creates it.
            if (!Directory.Exists(directory))
            {
                return false;
            }
            // A random name avoids touching existing files, and the probe must be both created and
            // deleted to count as writable.
            string file = Path.Combine(directory, Path.GetRandomFileName());
            try
            {
                using (new StreamWriter(file))
                {
                }
                File.Delete(file);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }

        public static string ValidateDirectory(string path, bool requireWritePermission = true)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(path));
            }
            // Relative paths resolve against the current directory, so the returned path is always
            // absolute.
            path = Path.GetFullPath(path);

            if (!Directory.Exists(path))
            {
                // Creates any missing parent folders as well.
                Directory.CreateDirectory(path);
            }
            if (requireWritePermission && !IsWritableDirectory(path))
            {
                throw new IOException("There is no write permission to the directory " + path);
            }
            return path;
        }
    }
}
